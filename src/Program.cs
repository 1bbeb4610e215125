using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Peta {
	static class Program {
		[STAThread]
		static void Main(string[] args) {
			Application.EnableVisualStyles();
			List<PetaForm> forms = Open(args);
			int open = forms.Count;
			foreach(PetaForm form in forms) {
				form.FormClosed += (sender, e) => {
					if(--open == 0)
						Application.ExitThread();
				};
			}
			if(open > 0)
				Application.Run();
		}

		/// <summary>
		/// Shows a window for each file saved in MetaDir, removing the file, then one for each
		/// picture path. Returns the windows shown.
		/// </summary>
		internal static List<PetaForm> Open(string[] args) {
			List<StartupData> list = new List<StartupData>();
			// The saved files are named MetaDir + "\\" + name, as PetaForm writes them. Under Linux
			// those are flat names beside the Personal folder, which this pattern finds too.
			string pattern = PetaForm.MetaDir + @"\*", folder = Path.GetDirectoryName(pattern);
			if(Directory.Exists(folder)) {
				foreach(string file in Directory.GetFiles(folder, Path.GetFileName(pattern))) {
					StartupData data = XmlSerializer.Deserialize<StartupData>(file);
					data.IsSerialized = true;
					File.Delete(file);
					list.Add(data);
				}
			}
			foreach(string arg in args) {
				StartupData data = new StartupData();
				data.FilePath = Path.GetFullPath(arg);
				list.Add(data);
			}

			List<PetaForm> forms = new List<PetaForm>();
			foreach(StartupData data in list) {
				PetaForm form = new PetaForm(data);
				// A picture that could not be opened leaves the form disposed.
				if(form.IsDisposed)
					continue;
				form.Show();
				forms.Add(form);
			}
			return forms;
		}
	}
}
