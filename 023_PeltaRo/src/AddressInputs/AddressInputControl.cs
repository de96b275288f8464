namespace AddressInputs
{
    /// <summary>
    /// The IP address box of the communication panels: the plug-ins' IP text box.
    /// </summary>
    public class AddressInputControl : PeltaRo.XDPLC.Plugins.Utility.Controls.IPTextBox
    {
        public string IP
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
