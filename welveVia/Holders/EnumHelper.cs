/*
 * Reflects on an enum value's named field, reads its StringValueAttribute entries, and returns
 * what HarborField.Invoke yields for one of them, or null when the count check fails.
 */
using System;
namespace Holders
{
	internal static class EnumHelper
	{
		internal static string GetEnumDescription(System.Enum a)
		{
			string returnValue = default(string);
			
			System.Type type = a.GetType();
			System.Reflection.FieldInfo field = type.GetField(a.ToString());
			// The inherit argument is true only when the stored integer read here is nonzero.
			StringValueAttribute[] attributes = (field.GetCustomAttributes(Type.GetTypeFromHandle(typeof(StringValueAttribute).TypeHandle), EmbeddedDataReader.ReadInt32(87852) != 0) as StringValueAttribute[]);
			if (attributes.Length > EmbeddedDataReader.ReadInt32(87856))
			{
				returnValue = HarborField.Invoke(attributes[EmbeddedDataReader.ReadInt32(87860)]);
			}
			
			return returnValue;
		}
	}
}
