/*
 * Covers ResourceLoader's texture, sprite, file and archive handling in a temporary folder, plus
 * the keypad input dialog, hashing, language switching and the webcam source. Dds builds a minimal
 * DDS byte array, and Folder points Application.persistentDataPath and streamingAssetsPath at a
 * new unique folder, so file tests do not see one another's files. Subfolder and file names come
 * from StringDecoder calls and are used as given.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Ionic.Zip;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ResourceTests
{
    /// <summary>
    /// Fills only the header size (124 at offset 4), the height at offset 12 and the width at
    /// offset 16, both little-endian, and puts the data after the 128-byte block of the 4-byte
    /// magic and the 124-byte header; width 300 is stored as bytes 44 and 1.
    /// </summary>
    static byte[] Dds(int width, int height, byte[] data)
    {
        byte[] dds = new byte[128 + data.Length];
        dds[4] = 124;
        dds[12] = (byte)height;
        dds[13] = (byte)(height >> 8);
        dds[16] = (byte)width;
        dds[17] = (byte)(width >> 8);
        data.CopyTo(dds, 128);
        return dds;
    }

    static string Folder()
    {
        // The trailing "/" lets tests append names with + instead of Path.Combine.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
        Directory.CreateDirectory(folder);
        Application.persistentDataPath = folder;
        Application.streamingAssetsPath = folder + "assets/";
        Directory.CreateDirectory(Application.streamingAssetsPath);
        return folder;
    }

    [Fact]
    public void DdsTextureTakesSizeFromHeaderAndDataAfterIt()
    {
        byte[] data = { 1, 2, 3, 4, 5, 6, 7, 8 };
        // Width 300 needs both bytes, so the loader must read more than the low byte; the raw data
        // must be exactly the 8 bytes after the header.
        Texture2D texture = ResourceLoader.LoadDdsTexture(Dds(300, 4, data), TextureFormat.DXT5);
        Assert.Equal(300, texture.width);
        Assert.Equal(4, texture.height);
        Assert.Equal(data, texture.GetRawTextureData());
    }

    [Fact]
    public void DdsTextureRefusesBadHeaderAndOtherFormat()
    {
        byte[] dds = Dds(4, 4, new byte[8]);
        // RGBA32 is refused, and once the header size at offset 4 is zeroed, a DXT1 load is
        // refused as well.
        Assert.Throws<UnityException>(() => ResourceLoader.LoadDdsTexture(dds, TextureFormat.RGBA32));
        dds[4] = 0;
        Assert.Throws<UnityException>(() => ResourceLoader.LoadDdsTexture(dds, TextureFormat.DXT1));
    }

    [Fact]
    public void SpritesLoadFromPngOrDdsAndFilesDelete()
    {
        string folder = Folder();
        File.WriteAllBytes(folder + StringDecoder.bdm(1080) + "ball.dds", Dds(8, 16, new byte[64]));
        // 33 bytes hold the 8-byte signature and an IHDR chunk, whose big-endian width ends at
        // byte 19 and height at byte 23, giving 32 by 24.
        byte[] png = new byte[33];
        new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }.CopyTo(png, 0);
        png[19] = 32;
        png[23] = 24;
        string pngName = "ball" + StringDecoder.bdw("1XBuZw==");
        File.WriteAllBytes(folder + StringDecoder.bdm(1080) + pngName, png);

        // Both files sit in the folder given by bdm(1080); the sizes show that each header was
        // read and that each sprite's rect spans its whole texture.
        Sprite dds = ResourceLoader.LoadSprite("ball.dds");
        Sprite image = ResourceLoader.LoadSprite(pngName);

        Assert.Equal(16, dds.texture.height);
        Assert.Equal(8f, dds.rect.width);
        Assert.Equal(32, image.texture.width);
        Assert.Equal(24f, image.rect.height);

        // DeleteFile takes a bare name and removes it from the folder given by bdx.
        string doomed = folder + StringDecoder.bdx("hw==") + "old";
        File.WriteAllText(doomed, "x");
        ResourceLoader.DeleteFile("old");
        Assert.False(File.Exists(doomed));
    }

    [Fact]
    public void ArchiveIsCopiedAndExtractedWithItsPassword()
    {
        string folder = Folder();
        // The archive is saved in streaming assets under bdl(189) and a copy is placed at bdl(646)
        // in the data folder; extraction must leave a file at bdl(189) in the data folder and the
        // entries in bdl(2911).
        using (ZipFile zip = new ZipFile())
        {
            zip.Password = "pw";
            zip.AddEntry("card.txt", "numbers");
            zip.Save(Application.streamingAssetsPath + StringDecoder.bdl(189));
        }
        File.Copy(Application.streamingAssetsPath + StringDecoder.bdl(189), folder + StringDecoder.bdl(646));

        // A wrong password throws the zip library's BadPasswordException, and a later call with
        // the right one still succeeds.
        Assert.Throws<BadPasswordException>(() => ResourceLoader.ExtractArchive("wrong"));
        ResourceLoader.ExtractArchive("pw");

        Assert.True(File.Exists(folder + StringDecoder.bdl(189)));
        Assert.Equal("numbers", File.ReadAllText(Path.Combine(folder + StringDecoder.bdl(2911), "card.txt")));
    }

    [Fact]
    public void KeypadReadingFillsOrClearsTheSelectedField()
    {
        // KeypadInput.Read fills the selected field when its index matches and clears it when it
        // differs; after onConfirm, reads no longer fill the field.
        InputDialog dialog = Program.Make<InputDialog>();
        dialog.DialogPanel = new GameObject();
        dialog.InputFields = new[] { Program.Make<InputField>(), Program.Make<InputField>() };
        dialog.gameObject.SetActive(true);

        dialog.SelectField(1);
        Assert.True(dialog.DialogPanel.activeSelf);
        KeypadInput.Read("7891", 1);
        Assert.Equal("7891", dialog.InputFields[1].text);
        Assert.Empty(dialog.InputFields[0].text);
        KeypadInput.Read("7891", 2);
        Assert.Empty(dialog.InputFields[1].text);

        dialog.onConfirm();
        Assert.False(dialog.DialogPanel.activeSelf);
        Assert.False(dialog.gameObject.activeSelf);
        KeypadInput.Read("7891", 1);
        Assert.Empty(dialog.InputFields[1].text);
    }

    [Fact]
    public void HashesAreSha1OfTheText()
    {
        // HashString must equal lowercase hex SHA-1 of the ASCII bytes once any dashes are
        // removed, and HashWithSalt hashes the bgv prefix followed by the text.
        string sha1 = Convert.ToHexString(SHA1.HashData(Encoding.ASCII.GetBytes("abc"))).ToLower();
        Assert.Equal(sha1, Session.HashString("abc").Replace("-", ""));
        Assert.Equal(Session.HashString(StringDecoder.bgv("") + "abc"), Session.HashWithSalt("abc"));
    }

    [Fact]
    public void LanguageChoosesTheLabels()
    {
        // Language 0 gives the baseline; language 1 changes all three values, while language 2
        // changes the option labels, keeps GetLabel03 and returns "4" for 4.
        LocalizedStrings.SetLanguage(0);
        string[] options = LocalizedStrings.GetOptionLabels(0);
        string label = LocalizedStrings.GetLabel03();
        string first = LocalizedStrings.GetOrdinalSuffix(1);

        LocalizedStrings.SetLanguage(1);
        Assert.NotEqual(options, LocalizedStrings.GetOptionLabels(0));
        Assert.NotEqual(label, LocalizedStrings.GetLabel03());
        Assert.NotEqual(first, LocalizedStrings.GetOrdinalSuffix(1));

        LocalizedStrings.SetLanguage(2);
        Assert.NotEqual(options, LocalizedStrings.GetOptionLabels(0));
        Assert.Equal(label, LocalizedStrings.GetLabel03());
        Assert.Equal("4", LocalizedStrings.GetOrdinalSuffix(4));
        // The language is set through a static call, so it is put back to 0 for the tests that
        // follow.
        LocalizedStrings.SetLanguage(0);
    }

    [Fact]
    public void WebcamDeliversFramesOfTheRequestedSize()
    {
        // Before Play the source is not ready, and its checksum changes once it plays; UpdateSize
        // after Play gives 640 by 480.
        WebCamSource source = new WebCamSource();
        int idle = source.Checksum();
        Assert.False(source.IsReady());

        source.Play();
        source.UpdateSize();

        Assert.Equal(640, source.Width());
        Assert.Equal(480, source.Height());
        Assert.True(source.IsReady());
        Assert.True(source.IsPlaying());
        Assert.NotEqual(idle, source.Checksum());
        Color32[] buffer = new Color32[640 * 480];
        // A buffer of the right size is filled and returned as is, while one too small is replaced
        // by a new array of 640 * 480 = 307200 pixels.
        Assert.Same(buffer, source.GetPixels(buffer));
        Assert.Equal(640 * 480, source.GetPixels(new Color32[3]).Length);
        Assert.Equal(0f, source.RotationAngle());
        Assert.Equal(0f, source.Rotation().z);
        Assert.Equal(1f, source.Scale().y);

        // Reset stops playback.
        source.Reset();
        Assert.False(source.IsPlaying());
    }
}
