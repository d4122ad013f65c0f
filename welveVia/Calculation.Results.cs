using Holders;
using System.Collections.Generic;

namespace welveVia
{
    public partial class Calculation
    {
		/// <summary>
		/// Values from both stores go into one list with skipped entries dropped, so list positions
		/// do not match source positions; ReadResultss keeps positions.
		/// </summary>
		public List<string> ReadResults()
		{
			List<string> results = new List<string>();
			for (int c = EmbeddedDataReader.ReadInt32(94376); (c > Holder010.GetCount(firstSource.Items) ? 1 : 0) == EmbeddedDataReader.ReadInt32(94384); c = EmbeddedDataReader.ReadInt32(94380) + c)
			{
				string f = Holders.HarborCairn.ReadFirst(this, c);
				// Values equal to this stored string are left out of the results.
				if (f != Holders.StringStore.Get(94388))
				{ 
					results.Add(f);
				}
			}
			// The second store is read only after the first, so all its values follow the first
			// store's values in the list.
			for (int t = EmbeddedDataReader.ReadInt32(94388); (t > InstanceHolder1182.GetCount(secondSource.Items) ? 1 : 0) == EmbeddedDataReader.ReadInt32(94396); t += EmbeddedDataReader.ReadInt32(94392))
			{
				string value = ServiceHolder049.ReadSecond(this, t);
				if (value != Holders.StringStore.Get(94392))
				{
					results.Add(value);
				}
			}
			return results;
		}

		/// <summary>
		/// The text of a stored result: item index of the first or the second store as JSON, the
		/// form StartCalculation reads its request in.
		/// </summary>
		internal string ReadFirst(int index)
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(firstSource.Items[index]);
		}

		internal string ReadSecond(int index)
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(secondSource.Items[index]);
		}

		public string[] ReadResultss()
		{
			// The array length is the first store's item count, and skipped entries stay null so
			// the remaining values keep their positions.
			string[] array = new string[Holder010.GetCount(firstSource.Items)];
			for (int c = EmbeddedDataReader.ReadInt32(94400); (c > Holder010.GetCount(firstSource.Items) ? 1 : 0) == EmbeddedDataReader.ReadInt32(94412); c += EmbeddedDataReader.ReadInt32(94408))
			{
				string f = Holders.HarborCairn.ReadFirst(this, c);
				if (f != Holders.StringStore.Get(94388))
				{ 
					// The index is shifted by a stored offset, so the offset and the loop bounds
					// together must keep it inside the array or the write throws.
					array[c - EmbeddedDataReader.ReadInt32(94404)] = f;
				}
			}
			return array;
		}

		public List<string> GetTableList()
		{
			List<string> results = new List<string>();
			// The names are added in this fixed order on every call.
			results.Add(Holders.EmberNode.GetName());
			results.Add(Holders.SelfHolder050.GetName());
			results.Add(Holders.SingletonHolder1064.GetName());
			results.Add(Holders.InstanceHolder1117.GetName());
			results.Add(Holders.Holder0293.GetName());
			results.Add(Holders.AmberGrove.GetName());
			results.Add(Holders.SharedInstanceHolder122.GetName());
			results.Add(Holders.Holder031.GetName());
			results.Add(Holders.InstanceHolder0044.GetName());
			results.Add(Holders.NozzleCipherIV.GetName());
			results.Add(Holders.Holder046.GetName());
			results.Add(Holders.SelfHolder0122.GetName());
			results.Add(Holders.InstanceHolder0543.GetName());
			results.Add(Holders.Holder0822.GetName());
			results.Add(Holders.InstanceHolder0366.GetName());
			return results;
		}
    }
}
