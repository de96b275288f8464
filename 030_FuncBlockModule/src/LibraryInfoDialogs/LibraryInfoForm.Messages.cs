namespace LibraryInfoDialogs
{
	using System.Windows.Forms;

	internal partial class LibraryInfoForm
	{
		private ErrorProvider errorProvider;

		/// <summary>Marks the control (or the form) with the error text, titled caption, without blocking.</summary>
		private void ErrMsgBox(string text, string caption, string icon, Control control = null)
		{
			if (errorProvider == null)
				errorProvider = new ErrorProvider { ContainerControl = this };
			errorProvider.SetError(control ?? this, caption + ": " + text + " (" + icon + ")");
			if (control != null)
				control.Focus();
		}

		/// <summary>The error shown on a control, "" when none.</summary>
		internal string GetError(Control control)
		{
			return errorProvider == null ? "" : errorProvider.GetError(control ?? this);
		}
	}
}
