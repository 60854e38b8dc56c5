using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VelvoNex.AspenPlus.MMHNodeTree.Images
{
    /// <summary>
    /// A class with static functions that provide image sources for the resource images.
    /// </summary>
    class ImageResources
    {
        /// <summary>
        /// Caches one image source per file name so each bitmap is created once and shared by all
        /// nodes.
        /// </summary>
        static readonly Dictionary<string, ImageSource> _imageSources =
            new Dictionary<string, ImageSource>();

        /// <summary>
        /// Gets the image source object associated with the small model resource image.
        /// </summary>
        /// <returns> The image source object associated with the small model resource image. </returns>
        public static ImageSource Model
        {
            get
            {
                return GetImageSource("model.png");
            }
        }

        /// <summary>
        /// Gets the image source object associated with the small method resource image.
        /// </summary>
        /// <returns> The image source object associated with the small method resource image. </returns>
        public static ImageSource Method
        {
            get
            {
                return GetImageSource("method.png");
            }
        }

        #region Member Functions

        /// <summary>
        /// Not synchronized, so calls are expected from the UI thread only.
        /// </summary>
        static ImageSource GetImageSource(string imageFileName)
        {
            if (!_imageSources.ContainsKey(imageFileName))
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("pack://application:,,,/");
                builder.Append(typeof(ImageResources).Assembly.FullName);
                builder.Append(";component/Images/");
                builder.Append(imageFileName);
                _imageSources.Add(imageFileName, new BitmapImage(new Uri(builder.ToString(), UriKind.RelativeOrAbsolute)));
            }
            return _imageSources[imageFileName];
        }

        #endregion Member Functions
    }
}
