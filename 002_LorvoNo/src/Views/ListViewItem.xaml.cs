/*
 * Shows one stream entry in a list by having SetUi copy a StreamObject's title and address into
 * labels and, when thumbnail bytes exist, show them as the image.
 */
using System.IO;
using System.Linq;
using LorvoNo.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorvoNo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListViewItem : ContentView
    {
        public ListViewItem()
        {
            InitializeComponent();
        }

        public StreamObject StreamObject { get; set; }
        public void SetUi(StreamObject streamObject)
        {
            StreamObject = streamObject;
            LabelStreamTitle.Text = streamObject.StreamTitle;
            LabelAddress.Text = streamObject.HouseAddress;
            // With a null or empty thumbnail, the image source stays as it was.
            if (streamObject.ThumbnailImage != null && streamObject.ThumbnailImage.Any())
            {
                // The factory lambda wraps the captured byte array in a new MemoryStream whenever
                // it is invoked.
                ImageMainImage.Source = ImageSource.FromStream(() => new MemoryStream(streamObject.ThumbnailImage));
            }
        }
    }
}
