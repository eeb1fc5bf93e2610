using System.IO;
using UnityEngine;
using UnityEngine.UI;


public class Text_Input : MonoBehaviour
{
    public InputField inputField;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PrintNewValue()
    {
        string textValue = inputField.text;
        Debug.Log("Hello: " + textValue);

        // Overwrites the file on each call; an empty field leaves an empty file.
        File.WriteAllText("unity_text.txt", textValue);
    }
}
