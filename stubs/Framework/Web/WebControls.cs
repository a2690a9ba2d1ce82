// Stand-in for the framework's extended drop-down list and its items.
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace SuperMap.RealEstate.Web.UI.WebControls
{
    /// <summary>
    /// A drop-down list filled with ListItemEx items: before rendering they become its list items,
    /// indented by level, disabled when not enabled and coloured when a colour is given.
    /// </summary>
    public class DropDownListEx : DropDownList
    {
        private readonly List<ListItemEx> _Items = new List<ListItemEx>();

        public new List<ListItemEx> Items
        {
            get { return _Items; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            if (_Items.Count > 0)
            {
                string selected = base.SelectedValue;
                base.Items.Clear();
                foreach (ListItemEx item in _Items)
                {
                    ListItem listItem = new ListItem(new string('\u3000', Math.Max(item.Level, 0)) + item.Text, item.Value);
                    // Written as an attribute: Mono's list does not render a disabled ListItem as disabled.
                    if (!item.Enabled) listItem.Attributes["disabled"] = "disabled";
                    if (!string.IsNullOrEmpty(item.ColorStringEx)) listItem.Attributes["style"] = "color:" + item.ColorStringEx;
                    base.Items.Add(listItem);
                }
                ListItem previous = base.Items.FindByValue(selected);
                if (previous != null) previous.Selected = true;
            }
            base.OnPreRender(e);
        }
    }

    /// <summary>
    /// One item of a DropDownListEx.
    /// </summary>
    public class ListItemEx
    {
        public ListItemEx()
        {
            Enabled = true;
        }

        public string Value { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Depth in the tree the list shows; the text is indented by it.
        /// </summary>
        public int Level { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// The text colour, e.g. "#ff0000"; none when empty.
        /// </summary>
        public string ColorStringEx { get; set; }
    }
}
