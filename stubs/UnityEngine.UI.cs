// Stand-in for Unity's UI: only the members that src/Assets calls.
namespace UnityEngine.UI;

public class Image { }

public class InputField : Component { public string text = ""; }
