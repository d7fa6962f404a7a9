// Does KSP's part: starts shaderLoader, prints each model's shader.
using UnityEngine;

/// <summary>
/// Builds a part with Hull and Window children, starts shaderLoader on it, then prints each child's
/// shader.
/// </summary>
class Part
{
	static void Main (string[] args)
	{
		GameObject part = new GameObject { children = new[] { new GameObject { name = "Hull" }, new GameObject { name = "Window" } } };
		// Needs two arguments, shader then model; fewer throws IndexOutOfRangeException.
		new shader1.shaderLoader { shader = args[0], model = args[1], gameObject = part }.OnStart (PartModule.StartState.None);
		foreach (GameObject model in part.children)
			System.Console.WriteLine (model.name + ": " + model.renderer.material.shader);
	}
}
