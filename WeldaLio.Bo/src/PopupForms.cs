using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;

/// <summary>
/// A message window: the text, the title and an OK button.
/// </summary>
internal sealed class FormMessageBox : Form
{
    public FormMessageBox(string message, string title, bool topMost)
    {
        this.Text = title;
        this.TopMost = topMost;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.ClientSize = new Size(360, 130);
        this.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        this.Controls.Add(ok);
        this.AcceptButton = ok;
    }
}

/// <summary>
/// Shows a FormMessageBox under the company's name on its own STA thread.
/// </summary>
internal sealed class PopupMessageBox : ApartmentRunner
{
    private readonly string _companyName;
    private string _message;

    public PopupMessageBox(string companyName)
    {
        this._companyName = companyName;
        base.SetApartment(System.Threading.ApartmentState.STA);
    }

    public void SetMessage(string message)
    {
        this._message = message;
    }

    protected override void OnRun()
    {
        using (var form = new FormMessageBox(this._message, this._companyName, true))
            form.ShowDialog();
    }
}

/// <summary>
/// Lists the machines a license is bound to; the checked ones are to be unbound.
/// </summary>
internal sealed class FormAssignedPlatforms : Form
{
    private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
    private readonly PlatformBindings[] _bindings;

    public FormAssignedPlatforms(PlatformBindings[] bindings, bool topMost)
    {
        this._bindings = bindings ?? new PlatformBindings[0];
        this.TopMost = topMost;
        this.ClientSize = new Size(400, 240);
        foreach (PlatformBindings binding in this._bindings)
        {
            var names = new List<string>();
            foreach (DisplayCode code in binding.DisplayCodes ?? new DisplayCode[0])
                names.Add(code.Code);
            this._list.Items.Add(binding.PlatformType + " " + string.Join(", ", names.ToArray()));
        }
        this.Controls.Add(this._list);
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
        buttons.Controls.Add(new Button { Text = "Cancel", DialogResult = DialogResult.Cancel });
        buttons.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK });
        this.Controls.Add(buttons);
    }

    public PlatformBindings[] GetPlatformsToUnbind()
    {
        var result = new List<PlatformBindings>();
        foreach (int index in this._list.CheckedIndices)
            result.Add(this._bindings[index]);
        return result.ToArray();
    }
}

/// <summary>
/// The popup's view of the product on this machine: the licence service's connection links that
/// its actions need.
/// </summary>
internal sealed class SoftwaresPersistentManager : IDisposable
{
    private readonly ApplicationNetTypePersistent _connections;

    public SoftwaresPersistentManager(PlatformType platformType, Guid appLicenseId, PopupsSettingsV2 settings)
    {
        this._connections = new ApplicationNetTypePersistent(platformType, appLicenseId);
    }

    public bool IsRegistered()
    {
        return this._connections.mr();
    }

    public void Dispose()
    {
    }
}

/// <summary>
/// The licensing popup: asks for the codes its type needs and runs the action through the
/// license manager, showing the result code.
/// </summary>
internal sealed class AppPopup : Form
{
    private readonly LicenseManager _manager;
    private readonly PopupType _popupType;
    private readonly TextBox _licenseCode = new TextBox { Dock = DockStyle.Top };
    private readonly TextBox _renewalCode = new TextBox { Dock = DockStyle.Top };
    private readonly Label _result = new Label { Dock = DockStyle.Fill };

    public AppPopup(InputData inputData, SoftwaresPersistentManager manager, PopupType popupType)
    {
        this._manager = inputData.GetManager();
        this._popupType = popupType;
        this.Text = this._manager.GetProductName() + " - " + popupType;
        this.TopMost = inputData.GetPluginsXml().UseTopMostFlag;
        this.ClientSize = new Size(400, 160);
        this.Controls.Add(this._result);
        if (popupType == PopupType.LicenseRenewalDirectly)
            this.Controls.Add(this._renewalCode);
        if (popupType != PopupType.TrialActivationDirectly)
            this.Controls.Add(this._licenseCode);
        var run = new Button { Text = popupType.ToString(), Dock = DockStyle.Bottom };
        run.Click += delegate { this._result.Text = this.RunAction(); };
        this.Controls.Add(run);
    }

    private string RunAction()
    {
        switch (this._popupType)
        {
            case PopupType.TrialActivationDirectly:
                return this._manager.Activate().ToString();
            case PopupType.LicenseRenewalDirectly:
                return this._manager.Renew(this._renewalCode.Text, this._licenseCode.Text).ToString();
            default:
                return this._manager.Register(this._licenseCode.Text).ToString();
        }
    }
}
