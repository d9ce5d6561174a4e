using System;
using System.Drawing;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// An object that allow for the storage of an image location to be 
    /// held above and beyond the paint method of the Grid.  Since images can no longer 
    /// be drawn in the simple subitem (due to implementation of multi-text) this object 
    /// will not only give a developer a way to draw an image above and beyond the grid, 
    /// but will also allow a developer to atache a Tag to the current image location 
    /// incase a developer needs access to a user defined value in the object
    /// </summary>
    public class ImageProperties<T> where T : IImagePropsOwner
    {
        #region Private Members
        #region Locals

        private Boolean _bDisplayed;
        private T _owner;
        private Image _image;

        #endregion Locals
        #endregion Private Members

        #region Constructor
        public ImageProperties(T owner)
        {
            _owner = owner;
        }
        #endregion Constructor

        #region Event Handlers
        #region Events
        public event ImageEventHandler<T> ImageClick;

        /// <summary>
        /// Called by the grid when the image is clicked; if no handler is attached nothing happens.
        /// </summary>
        internal void OnImageClick(GridCtrl sender, ImagePropEventArgs<T> args)
        {
            if (ImageClick != null)
                ImageClick(sender, args);
        }

        #endregion Events
        #region Delegates
        /// <summary>
        /// This is nested inside the generic class, so each closed ImageProperties&lt;T&gt; gets
        /// its own distinct delegate type.
        /// </summary>
        public delegate void ImageEventHandler<Temp>(object sender, ImagePropEventArgs<Temp> e) where Temp : IImagePropsOwner;
        #endregion Delegates
        #endregion Event Handlers

        #region Public Members
        #region Properties

        /// <summary>
        /// The rectangle where the image was last placed; the grid uses it to hit-test clicks.
        /// </summary>
        public Rectangle ImageLocation { get; set; }
        /// <summary>
        /// Sets or gets a Tag object (user defined)
        /// </summary>
        public Object Tag { get; set; }
        /// <summary>
        /// Gets or sets the Image that gets displayed when the Displayed property is set to true
        /// </summary>
        public Image Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
            }
        }
        /// <summary>
        /// Defaults to Center, reusing the button dock styles for positioning the image.
        /// </summary>
        private ButtonDockStyle _imageDock = ButtonDockStyle.Center;
        /// <summary>
        /// Gets or sets the location of the image (currently set to <see cref="ButtonDockStyle">ButtonDockStyle</see>)
        /// </summary>
        public ButtonDockStyle ImageDock
        {
            get
            {
                return _imageDock;
            }
            set
            {
                _imageDock = value;
            }
        }
        /// <summary>
        /// Gets or sets if the image should be displayed or not.
        /// </summary>
        public Boolean Displayed
        {
            get
            {
                return _bDisplayed;
            }
            set
            {
                _bDisplayed = value;
            }
        }
        /// <summary>
        /// Gets the owner of this object (responsible to hold this object)
        /// </summary>
        public T Owner
        {
            get
            {
                return _owner;
            }
        }
        #endregion Properties
        #endregion Public Members
    }
}
