// Stand-in for the engine (UnityEngine): textures and sprites hold sizes and bytes; nothing is drawn.
// WebCamTexture stands in for the camera device: Play delivers blank frames of the requested size.
namespace UnityEngine
{
    public enum TextureFormat { RGBA32, DXT1, DXT5 }

    public enum FilterMode { Point, Bilinear, Trilinear }

    public class Texture : Object
    {
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
        public FilterMode filterMode;
    }

    public class Texture2D : Texture
    {
        private byte[] rawData;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The format, mip chain and linear flag are ignored and only the size is kept, unlike
        /// Unity.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear) : this(width, height)
        {
        }

        /// <summary>Reads the size from a PNG header; other data is refused and the texture keeps its size.</summary>
        public bool LoadImage(byte[] data)
        {
            byte[] signature = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
            if (data.Length < 24 || !System.Linq.Enumerable.SequenceEqual(signature, System.Linq.Enumerable.Take(data, 8)))
                return false;
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }

        public void LoadRawTextureData(byte[] data)
        {
            rawData = data;
        }

        public byte[] GetRawTextureData()
        {
            return rawData;
        }

        public void Apply()
        {
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            // The pivot and pixels per unit are not kept, unlike Unity's Sprite.
            return new Sprite { texture = texture, rect = rect };
        }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class WebCamTexture : Texture
    {
        public int requestedWidth;
        public int requestedHeight;
        public string deviceName { get; private set; }
        public bool isPlaying { get; private set; }
        /// <summary>
        /// These are fixed values here, where Unity reports the camera's actual rotation and
        /// mirroring.
        /// </summary>
        public int videoRotationAngle { get { return 0; } }
        public bool videoVerticallyMirrored { get { return false; } }

        public WebCamTexture(string deviceName)
        {
            this.deviceName = deviceName;
        }

        public void Play()
        {
            width = requestedWidth;
            height = requestedHeight;
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public Color32[] GetPixels32(Color32[] colors = null)
        {
            Color32[] frame = colors ?? new Color32[width * height];
            System.Array.Clear(frame, 0, frame.Length);
            return frame;
        }
    }
}
