// Stand-in for the Unity engine: Resources.Load reads the text-form assets copied beside the program.
using YamlDotNet.RepresentationModel;

namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path) => Load(path, typeof(Object));

        public static Object Load(string path, Type systemTypeInstance)
        {
            var root = Path.Combine(AppContext.BaseDirectory, "Resources");
            var file = Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories)
                .FirstOrDefault(f => Path.ChangeExtension(Path.GetRelativePath(root, f), null) == path);
            if (file == null)
                return null;
            var yaml = new YamlStream();
            yaml.Load(new StringReader(File.ReadAllText(file)));
            var made = new Dictionary<string, Object>();
            foreach (var document in yaml.Documents)
            {
                var (kind, node) = ((YamlMappingNode)document.RootNode).Children.Single();
                var fields = (YamlMappingNode)node;
                Object Find(string key) => fields.Children.TryGetValue(key, out var reference) ? made.GetValueOrDefault(reference["fileID"].ToString()) : null;
                var owner = Find("m_GameObject") as GameObject;
                made[document.RootNode.Anchor.Value] = kind.ToString() switch
                {
                    "GameObject" => new GameObject(fields["m_Name"].ToString()),
                    "MonoBehaviour" => Create(fields, owner),
                    _ => owner.transform,
                };
                if (Find("m_Father") is Transform parent)
                    owner.transform.SetParent(parent, false);
            }
            var loaded = made.Values.First();
            return systemTypeInstance.IsInstanceOfType(loaded) ? loaded : null;
        }

        static Object Create(YamlMappingNode fields, GameObject owner)
        {
            var className = fields["m_EditorClassIdentifier"].ToString().Split("::")[1];
            var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).First(t => t != null);
            var created = (Object)Activator.CreateInstance(type);
            // Sets only public fields, each as a string or string array. Unity also fills private
            // serialized fields and converts each value to its field's type, while a field of
            // another type throws here.
            foreach (var (key, value) in fields)
                type.GetField(key.ToString())?.SetValue(created, value is YamlSequenceNode list ? list.Select(n => n.ToString()).ToArray() : value.ToString());
            return owner == null ? created : owner.Add((Component)created);
        }
    }
}
