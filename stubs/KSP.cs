// Plain stand-in for Unity and KSP.
public class KSPField : System.Attribute
{
}

public class PartModule
{
	public enum StartState { None }
	public UnityEngine.GameObject gameObject;

	public virtual void OnStart (StartState state)
	{
	}
}

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public GameObject[] children;
		public Renderer renderer = new Renderer ();

		public GameObject GetChild (string name)
		{
			// Matches by name, unlike Unity's Transform.GetChild, which takes an index.
			return System.Array.Find (children, c => c.name == name);
		}
	}

	public class Renderer
	{
		public Material material = new Material ("\"Diffuse\"");
	}

	public class Material
	{
		public string shader;

		public Material (string source)
		{
			shader = source.Split ('"')[1];
		}
	}
}
