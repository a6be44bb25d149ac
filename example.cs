#:include src/MaterialPropertyFloatAnimationHelper.cs
#:include stubs/UnityEngine.cs
#:property PublishAot=false
// Plays Unity's part: dotnet example.cs NAME VALUE [instance]
using System.Reflection;
using UnityEngine;

Material shared = new Material();
Renderer a = new Renderer { sharedMaterial = shared };
Renderer b = new Renderer();
MaterialPropertyFloatAnimationHelper helper = new MaterialPropertyFloatAnimationHelper { children = { a, b } };

// Load the serialized fields, then send Awake and one LateUpdate.
Type type = helper.GetType();
BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
type.GetField("m_property_name", flags).SetValue(helper, args[0]);
type.GetField("m_value", flags).SetValue(helper, float.Parse(args[1]));
type.GetField("m_use_instance_material", flags).SetValue(helper, args.Contains("instance"));
type.GetMethod("Awake", flags).Invoke(helper, null);
type.GetMethod("LateUpdate", flags).Invoke(helper, null);

Print("shared", shared);
Print("a", a.material);
Print("b", b.material);

// The name, then what the material holds, e.g. "b [_Cutoff, 0.5]".
void Print(string name, Material material)
{
	Console.WriteLine(string.Join(" ", material.floats.Select(f => f.ToString()).Prepend(name)));
}
