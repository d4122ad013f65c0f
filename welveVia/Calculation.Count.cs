/*
 * Count sums the item counts of two sources, recomputed on every read.
 */
using Holders;
namespace welveVia
{
    public partial class Calculation
    {
        public int Count
        {
            get
            {
                // Each source's items are counted by a different helper.
                return Holder010.GetCount(firstSource.Items) + InstanceHolder1182.GetCount(secondSource.Items);
            }
        }


    }
}
