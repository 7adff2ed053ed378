// Stand-in for the Windows Media Player ActiveX control (AxWMPLib), which needs COM and Windows.
// A plain control that keeps what the dialogs set on it; it plays nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
	public class AxWindowsMediaPlayer : Control, ISupportInitialize
	{
		public AxHost.State OcxState { get; set; }

		public string URL { get; set; }

		public void BeginInit() { }

		public void EndInit() { }
	}
}
