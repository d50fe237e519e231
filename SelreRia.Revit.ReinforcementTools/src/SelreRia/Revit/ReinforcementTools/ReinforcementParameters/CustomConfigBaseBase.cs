using System.Collections.Generic;
using SelreRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace SelreRia.Revit.ReinforcementTools.ReinforcementParameters
{
    /// <summary>
    /// A configuration with custom items of its own.
    /// </summary>
    public class CustomConfigBaseBase
    {
        public List<CustomItemInConfig> Items { get; set; } = new List<CustomItemInConfig>();
    }

    public class CustomItemInConfig
    {
        public CustomItemInConfig(CustomJoinItemWithType item)
        {
            Item = item;
        }

        public CustomJoinItemWithType Item { get; }
    }
}
