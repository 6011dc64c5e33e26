using System.Windows.Forms;

namespace synerix.My
{
	// What the VB compiler generates for My, reduced to what Form1 uses: My.Computer and the forms' default instances.
	internal static class MyProject
	{
		internal static readonly MyComputer Computer = new MyComputer();

		internal static readonly MyForms Forms = new MyForms();

		internal sealed class MyForms
		{
			private Form2 m_Form2;

			private Form3 m_Form3;

			private Form4 m_Form4;

			public Form2 Form2 => m_Form2 = Create__Instance__(m_Form2);

			public Form3 Form3 => m_Form3 = Create__Instance__(m_Form3);

			public Form4 Form4 => m_Form4 = Create__Instance__(m_Form4);

			private static T Create__Instance__<T>(T Instance) where T : Form, new()
			{
				return Instance == null || Instance.IsDisposed ? new T() : Instance;
			}
		}
	}

	internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
	{
	}
}
