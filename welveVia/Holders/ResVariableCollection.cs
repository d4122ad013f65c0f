/*
 * Wraps a private list of welveVia.ResVariables created in the constructor. Count, Add and Clear
 * each pass that list to a separate helper, while Items hands out the list itself, so callers can
 * also change it directly.
 */
using System.Collections.Generic;
using Holders;

namespace Holders
{
    internal sealed class ResVariableCollection
    {
        private List<welveVia.ResVariables> items;

        internal ResVariableCollection()
        {
            items = new System.Collections.Generic.List<welveVia.ResVariables>();
        }

        internal List<welveVia.ResVariables> Items
        {
            get { return items; }
        }

        internal int Count
        {
            get { return InstanceHolder1182.Call(items); }
        }

        internal void Add(welveVia.ResVariables variable)
        {
            InstanceHolder0136.Call(items, variable);
        }

        internal void Clear()
        {
            InstanceHolder089.Call(items);
        }
    }
}
