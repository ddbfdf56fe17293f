/*
 * Runs the Windows Forms message loop on frmSiparisBayi until that form closes.
 */
using System.Windows.Forms;

namespace pumaStandart
{
	static class Program
	{
		[System.STAThread]
		static void Main()
		{
			Application.Run(new frmSiparisBayi());
		}
	}
}
