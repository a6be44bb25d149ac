// Stand-in for the Unity engine: only what the helper and example.cs use.
namespace UnityEngine {
	public class SerializeField : System.Attribute {
	}

	public class Component {
		// The components under its object.
		public List<Component> children = new();

		// Nothing is inactive here, so includeInactive changes nothing.
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return children.Prepend(this).OfType<T>().ToArray();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Renderer : Component {
		public Material sharedMaterial;
		public Material material = new Material();
	}

	public class Material {
		// What SetFloat set, by property name.
		public Dictionary<string, float> floats = new();

		public void SetFloat(string name, float value)
		{
			floats[name] = value;
		}
	}
}
