// Stand-in for DevExpress.Utils (not the real library): appearances, super tooltips shown through a
// WinForms ToolTip, and an image collection loaded from a PNG strip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public enum HorzAlignment
    {
        Default,
        Center
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class ToolTipController : Component
    {
        private ToolTip toolTip;
        private Control shownOn;

        public int AutoPopDelay { get; set; } = 5000;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        // Shows the tip's title and contents beside the control's right edge; a null tip shows nothing.
        public void ShowHint(SuperToolTip tip, Control control)
        {
            HideHint();
            if (tip == null || control == null)
            {
                return;
            }
            if (toolTip == null)
            {
                toolTip = new ToolTip();
            }
            toolTip.ToolTipTitle = tip.Title ?? string.Empty;
            toolTip.AutoPopDelay = AutoPopDelay;
            if (!Appearance.BackColor.IsEmpty)
            {
                toolTip.BackColor = Appearance.BackColor;
            }
            shownOn = control;
            toolTip.Show(tip.Contents ?? string.Empty, control, control.Width, 0, AutoPopDelay);
        }

        public void HideHint()
        {
            if (toolTip != null && shownOn != null)
            {
                toolTip.Hide(shownOn);
            }
            shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
            {
                toolTip.Dispose();
                toolTip = null;
            }
            base.Dispose(disposing);
        }
    }

    public class SuperToolTipTitleItem
    {
        public string Text { get; set; }
        /// <summary>
        /// The title's appearance is stored but never applied in this stub, whereas DevExpress
        /// draws the tooltip title with it.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SuperToolTipContentsItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTipSetupArgs
    {
        public SuperToolTipTitleItem Title { get; } = new SuperToolTipTitleItem();
        public SuperToolTipContentsItem Contents { get; } = new SuperToolTipContentsItem();
    }

    public class SuperToolTip
    {
        /// <summary>
        /// AllowHtmlText is only stored here, so title and contents always appear as plain text
        /// through the WinForms ToolTip, whereas DevExpress renders HTML tags in a super tooltip
        /// when this is True.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        public string Title { get; private set; }
        public string Contents { get; private set; }

        public void Setup(SuperToolTipSetupArgs args)
        {
            Title = args?.Title.Text;
            Contents = args?.Contents.Text;
        }
    }

    public class ImageCollectionImages
    {
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> keys = new List<string>();

        public void SetKeyName(int index, string name)
        {
            if (index < 0 || index >= images.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index), "The image collection has no image at index " + index + ".");
            }
            keys[index] = name;
        }

        internal void Replace(IEnumerable<Image> newImages)
        {
            images.Clear();
            keys.Clear();
            foreach (Image image in newImages)
            {
                images.Add(image);
                keys.Add(null);
            }
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer imageStream;

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        // Setting the stream replaces the images with the streamer's.
        public ImageCollectionStreamer ImageStream
        {
            get
            {
                return imageStream;
            }
            set
            {
                imageStream = value;
                Images.Replace(value == null ? new Image[0] : value.Images);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    // Our own format: the bytes are one PNG strip, cut into square images as tall as the strip.
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        internal readonly List<Image> Images = new List<Image>();

        public ImageCollectionStreamer(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return;
            }
            using (var stream = new MemoryStream(data))
            using (var strip = new Bitmap(stream))
            {
                int size = strip.Height;
                for (int x = 0; size > 0 && x + size <= strip.Width; x += size)
                {
                    var image = new Bitmap(size, size);
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.DrawImage(strip, new Rectangle(0, 0, size, size), new Rectangle(x, 0, size, size), GraphicsUnit.Pixel);
                    }
                    Images.Add(image);
                }
            }
        }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            byte[] bytes = value as byte[];
            return bytes != null ? new ImageCollectionStreamer(bytes) : base.ConvertFrom(context, culture, value);
        }
    }
}
