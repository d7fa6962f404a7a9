/*
 * On part start, reads shader source from a file beside the add-on's DLL, compiles it into a
 * material and puts its shader on the named child model.
 */
using System;
using System.IO;

using UnityEngine;
using System.Reflection;

namespace shader1
{
	public class shaderLoader : PartModule
	{
		[KSPField]
		public string shader = "";
		[KSPField]
		public string model = "";

		public override void OnStart(PartModule.StartState state)
		{
			base.OnStart(state);

			string codeBase = Assembly.GetExecutingAssembly().CodeBase;
			UriBuilder uri = new UriBuilder(codeBase);
			// CodeBase is a URI, so its path is unescaped, turning "%20" back into spaces.
			string dllPath = Uri.UnescapeDataString(uri.Path);

			// FileMode.Open throws if the file is absent.
			string text;
			using (StreamReader reader = new StreamReader (new FileStream (Path.GetDirectoryName (dllPath) + "\\" + shader, FileMode.Open, FileAccess.Read)))
				text = reader.ReadToEnd ();

			Material mat = new Material (text);

			gameObject.GetChild (model).renderer.material.shader = mat.shader;
		}
	}
}
