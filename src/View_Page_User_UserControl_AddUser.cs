/*
 * ASP.NET user control with a form for a new user and a policy picker that shows the chosen
 * policy's settings. On the first request, the policy and group combos are bound to
 * PolicyModel.pCollection and GroupModel.gCollection. SetPolicyTable then fills the detail labels,
 * first from the policy combo's Init and then on each selection change. Saving stores nothing
 * here: the button raises UserAdded, and a subscriber can read AddedUserInfo to get the current
 * input.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LegatoVDI_Web.Model;

public class View_Page_User_UserControl_AddUser : System.Web.UI.UserControl
{
    protected RadAjaxManagerProxy AjaxManagerProx2;
    protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
    protected RadTextBox TextGroupID;
    protected RadTextBox TextUpnInput;
    protected RadTextBox TextPassword;
    protected RadTextBox TextRePassword;
    protected RadTextBox TextFirsName;
    protected RadTextBox TextUserInput;
    protected RadTextBox TextDisplayName;
    protected RadTextBox TextTel;
    protected RadComboBox ComboUserPolicy;
    protected RadComboBox ComboParentGroup;
    protected RadButton SaveBtn;
    protected Label DetailPermission;
    protected Label DetailResolution;
    protected Label DetailSound;
    protected Label DetailAutoUpdate;
    protected Label DetailClipboard;
    protected Label DetailDrive;
    protected Label DetailPerformance;
    protected Table PolicyUserTable;
    
    public event EventHandler UserAdded;
    /// <summary>
    /// 新增的用户信息
    /// </summary>
    SimpleUserInfo addedUserInfo = new SimpleUserInfo();
    /// <summary>
    /// Each read copies the current control values into the same addedUserInfo instance, so every
    /// caller gets one shared object holding the latest input.
    /// </summary>
    public SimpleUserInfo AddedUserInfo
    {
        get 
        {
            addedUserInfo.Phone = TextTel.Text;
            addedUserInfo.Password = TextPassword.Text;
            addedUserInfo.FirstName = TextFirsName.Text;
            addedUserInfo.GroupID = ComboParentGroup.SelectedValue;
            addedUserInfo.PolicyID = ComboUserPolicy.SelectedValue;
            addedUserInfo.UserName = TextUserInput.Text;
            addedUserInfo.Upn = TextUpnInput.Text;
            addedUserInfo.DispalyName = TextDisplayName.Text;
            return addedUserInfo;
        }
    
    }


    protected void Page_Load(object sender, EventArgs e)
    {
            if (!IsPostBack)
            {

                // The value field is what later arrives as e.Value in
                // ComboPolicy_SelectedIndexChanged, so it must be the ShowPolicyID that
                // SetPolicyTable looks up. Binding runs only on the first request, and on
                // postbacks the combos keep their items from view state.
                ComboUserPolicy.DataSource = PolicyModel.pCollection;
                ComboUserPolicy.DataValueField = "ShowPolicyID";
                ComboUserPolicy.DataTextField = "ShowPolicyName";
                ComboUserPolicy.DataBind();


                ComboParentGroup.DataSource = GroupModel.gCollection;
                ComboParentGroup.DataValueField = "ShowGUID";
                ComboParentGroup.DataTextField = "ShowGroupName";
                ComboParentGroup.DataBind();
            }
    }

    protected void ComboPolicy_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
    {
        try
        {
            // If e.Value is not a number or matches no policy, the exception is swallowed and the
            // labels keep their previous text.
            SetPolicyTable(Convert.ToInt32(e.Value));

        }
        catch
        {
        }
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    string SelectedPolicyID = "10000";
    /// <summary>
    /// On a postback, SelectedPolicyID "10000" converts to 10000, so both branches show the same
    /// policy at Init time.
    /// </summary>
    protected void ComboPolicy_Init(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            SetPolicyTable(10000);
        }
        else
        {
            SetPolicyTable(Convert.ToInt32(SelectedPolicyID));

        }

    }
    private void SetPolicyTable(int pUid)
    {
        // First() throws when no policy has pUid. Called from Init, that exception is not caught
        // here.
        PolicyItem kItem = PolicyModel.pCollection.Where(p => p.ShowPolicyID == pUid).First();
        DetailPermission.Text = kItem.ShowPermission;
        DetailResolution.Text = kItem.ShowResolution;
        DetailSound.Text = kItem.ShowSound;
        DetailAutoUpdate.Text = kItem.ShowAutoUpdate;
        DetailClipboard.Text = kItem.ShowPolicyClipBoard;
        DetailDrive.Text = kItem.ShowPolicyDrive;
        DetailPerformance.Text = kItem.ShowPerformanceString;


    }

    protected HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    protected void SaveBtn_Click(object sender, EventArgs e)
    {
        // The button's sender and args are passed through unchanged.
        UserAdded(sender, e);
    }
}
