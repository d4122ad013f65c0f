/*
 * Same shape as ResVariableCollection but for welveVia.Variables: a constructor-created list
 * exposed by reference through Items, with Count, Add and Clear delegated to helpers that receive
 * the list.
 */
using System.Collections.Generic;
using Holders;

namespace Holders
{
    internal sealed class VariableCollection
    {
        private List<welveVia.Variables> items;

        internal VariableCollection()
        {
            items = new List<welveVia.Variables>();
        }

        internal List<welveVia.Variables> Items
        {
            get { return items; }
        }

        internal int Count
        {
            get { return Holder010.Call(items); }
        }

        internal void Add(welveVia.Variables variable)
        {
            ResultCommitter.Call(items, variable);
        }

        internal void Clear()
        {
            ChildMarker.Call(items);
        }
    }
}
