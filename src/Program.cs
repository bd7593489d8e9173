using System;
using System.Windows.Forms;

namespace KougoView
{
	/// <summary>
	/// アプリケーションの開始
	/// </summary>
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new FormBible());
		}
	}
}
