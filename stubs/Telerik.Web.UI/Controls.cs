// Stand-in for Telerik.Web.UI: only the members the site calls, on top of ASP.NET's own controls.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTextBox : TextBox { }

    public class RadButton : Button { }

    public class RadAjaxManagerProxy : Control { }

    public class RadAjaxLoadingPanel : Control { }

    public delegate void RadComboBoxSelectedIndexChangedEventHandler(object sender, RadComboBoxSelectedIndexChangedEventArgs e);

    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        public string Value { get; set; }
    }

    public class RadComboBox : DropDownList
    {
        public new event RadComboBoxSelectedIndexChangedEventHandler SelectedIndexChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Only Value is set here, whereas Telerik's event arguments also carry Text, OldText
            // and OldValue.
            SelectedIndexChanged?.Invoke(this, new RadComboBoxSelectedIndexChangedEventArgs { Value = SelectedValue });
        }
    }
}
