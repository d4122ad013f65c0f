namespace Holders
{
	internal static class EnumHelper
	{
		internal static string GetEnumDescription(System.Enum a)
		{
			// Stays null unless the branch below assigns it, so callers must handle a null result.
			string returnValue = default(string);
			
			System.Type type = InstanceHolder0116.Invoke(a);
			System.Reflection.FieldInfo field = ServiceHolder012.Invoke(type, SingletonHolder0422.Invoke(a));
			StringValueAttribute[] attributes = (Holder0333.Invoke(field, InstanceHolder0213.TypeFromHandle(typeof(StringValueAttribute).TypeHandle), EmbeddedDataReader.ReadInt32(87852) != 0) as StringValueAttribute[]);
			if (attributes.Length > EmbeddedDataReader.ReadInt32(87856))
			{
				returnValue = HarborField.Invoke(attributes[EmbeddedDataReader.ReadInt32(87860)]);
			}
			
			return returnValue;
		}
	}
}
