/*
 * Copies a password-protected zip archive from streaming assets into persistent storage when it is
 * not already there, extracts it, and turns image files under persistentDataPath into sprites.
 * LoadSprite decodes files whose path contains a decoded marker with Texture2D.LoadImage and
 * parses every other file as DDS through LoadDdsTexture.
 */
using System.IO;
using Ionic.Zip;
using UnityEngine;
using UnityEngine.UI;

public class ResourceLoader : MonoBehaviour
{
    /// <summary>
    /// Each public method sets this before use; only ExtractArchive reads it.
    /// </summary>
    private static string basePath;
    void Start()
    {

    }
    void Update()
    {

    }

    public static void ExtractArchive(string password)
    {
        WWW zipRequest = null;
        if (!File.Exists(Application.persistentDataPath + StringDecoder.bdl(189)))
        {
            zipRequest = new WWW(Application.streamingAssetsPath + StringDecoder.bdl(189));
            // The empty loop blocks the calling thread until the WWW request finishes, with no
            // yield, so the frame stalls while the copy downloads.
            do
            {

            } while (!zipRequest.isDone);
            File.WriteAllBytes(Application.persistentDataPath + StringDecoder.bdl(189), zipRequest.bytes);
        }
        basePath = Application.persistentDataPath;

        string zipPath = Application.persistentDataPath + StringDecoder.bdl(646);
        using var zipTotal = ZipFile.Read(zipPath);
        zipTotal.Password = password;
        // Existing files are replaced without prompting, so running this again overwrites what an
        // earlier extraction left.
        zipTotal.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
        zipTotal.ExtractAll(basePath + StringDecoder.bdl(2911));
    }

    public static Sprite LoadSprite(string fileName)
    {
        basePath = Application.persistentDataPath;

        string filePath = Application.persistentDataPath + StringDecoder.bdm(1080) + fileName;
        byte[] fileBytes = File.ReadAllBytes(filePath);
        Texture2D texture;
        if(filePath.Contains(StringDecoder.bdw("1XBuZw==")))
        {
            // The 2x2 size is only a starting size; LoadImage resizes the texture to the image's
            // own dimensions.
            texture = new Texture2D(2, 2);
            texture.LoadImage(fileBytes);
        }
        else
        {
            // Paths without the marker are parsed in DXT1 layout.
            texture = LoadDdsTexture(fileBytes, TextureFormat.DXT1);
        }
        return Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100.0f);
    }

    public static void DeleteFile(string fileName)
    {
        basePath = Application.persistentDataPath;
        File.Delete(basePath + StringDecoder.bdx("hw==") + fileName);
    }

    public static Texture2D LoadDdsTexture(byte[] ddsBytes, TextureFormat textureFormat)
    {
        switch (textureFormat)
        {
            case TextureFormat.DXT1:
            case TextureFormat.DXT5:

                // Byte 4 is the low byte of the DDS header size field, which is 124 in a valid
                // header.
                if (ddsBytes[4] != 124)
                    throw new UnityException(StringDecoder.bdl(585));
                // Height and width are read little-endian from offsets 12 and 16 using only their
                // two low bytes, so for example bytes 0 and 2 at offsets 12 and 13 give 2*256+0 =
                // 512.
                int height = ddsBytes[13] * 256 + ddsBytes[12];
                int width = ddsBytes[17] * 256 + ddsBytes[16];

                // The 128 bytes skipped are the 4-byte magic plus the 124-byte header, leaving
                // only the compressed block data.
                int DDS_HEADER_SIZE = 128;
                byte[] dxtBytes = new byte[ddsBytes.Length - DDS_HEADER_SIZE];
                System.Buffer.BlockCopy(ddsBytes, DDS_HEADER_SIZE, dxtBytes, 0, ddsBytes.Length - DDS_HEADER_SIZE);

                // The texture is created without mipmaps and in linear space, and
                // LoadRawTextureData needs the remaining byte count to match width, height and
                // format.
                Texture2D texture = new Texture2D(width, height, textureFormat, false, true);
                texture.LoadRawTextureData(dxtBytes);
                texture.Apply();

                return (texture);
            default:
                throw new UnityException(StringDecoder.bdl(2565));
        }
    }

}
