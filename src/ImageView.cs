/*
 * Window that shows one image as its background, with the client area sized to the image's pixel
 * size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ebootr
{
    public partial class ImageView : Form
    {
        public ImageView(Image image)
        {
            InitializeComponent();
            pictureBox1.BackgroundImage = image;
            ClientSize = image.Size;
        }
    }
}
