/*
 * Reads an image file relative to the working directory, deletes it, and shows it as this object's
 * sprite. Start caches the renderer that ChangeSprite later writes to. ChangeSprite does nothing
 * when the file is missing.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class Read_Image : MonoBehaviour
{
    private Image m_Image;
    public Sprite m_Sprite;
    public SpriteRenderer monster;

    private byte[] readImg(string path)
    {
        if (!File.Exists(path))
        {
            return null;
        }

        FileInfo selectedFile = new FileInfo(path);
        byte[] readBinary = new byte[selectedFile.Length];
        using (FileStream binaryFile = selectedFile.OpenRead())
        {
            binaryFile.Read(readBinary, 0, readBinary.Length);
        }
        // Because the file is deleted after reading, a second call finds no file and changes
        // nothing.
        selectedFile.Delete();

        return readBinary;
    }

    // Start is called before the first frame update
    void Start()
    {
        monster = this.gameObject.GetComponent<SpriteRenderer>();

    }

    public void ChangeSprite()
    {
        byte[] readIn = readImg("creature.jpeg");
        if (readIn == null)
        {
            return;
        }

        Texture2D SpriteTexture = new Texture2D(2, 2);
        // LoadImage resizes the 2x2 texture to the decoded image's size.
        ImageConversion.LoadImage(SpriteTexture, readIn);
        Rect rect = new Rect(0, 0, SpriteTexture.width, SpriteTexture.height);

        monster.sprite = Sprite.Create(SpriteTexture, rect, new Vector2(0.5f, 0.5f), 100);

    }


}
