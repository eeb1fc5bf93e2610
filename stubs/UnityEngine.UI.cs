// Stand-in for Unity's UI.
namespace UnityEngine.UI;

public class Image { }

/// <summary>
/// Setting text raises no onValueChanged here, unlike Unity.
/// </summary>
public class InputField : Component { public string text = ""; }
