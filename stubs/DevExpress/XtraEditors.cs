// Stand-in for the DevExpress editors (RepositoryItemCheckEdit, PictureEdit) and the splash
// screen manager, built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>Raised when the user clicks the check in a grid cell; the grid's current row is the clicked one.</summary>
        public event EventHandler CheckedChanged;
        internal void AlCambiar(object editor) { CheckedChanged?.Invoke(editor, EventArgs.Empty); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        internal PictureEdit Dueno;
        private PictureSizeMode sizeMode = PictureSizeMode.Clip;
        public BorderStyles BorderStyle { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                // Here StretchHorizontal and StretchVertical fall to Normal and Squeeze to Zoom.
                // In DevExpress, the first two stretch along one axis, and Squeeze never enlarges
                // a small image.
                if (Dueno != null)
                    Dueno.SizeMode = value == PictureSizeMode.Zoom || value == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                        : value == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A PictureBox whose EditValue is an Image or its bytes.</summary>
    public class PictureEdit : PictureBox
    {
        private object editValue;
        public RepositoryItemPictureEdit Properties { get; }

        public PictureEdit() { Properties = new RepositoryItemPictureEdit { Dueno = this }; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                byte[] bytes = value as byte[];
                Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
            }
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// This stub has no members, while the DevExpress SplashScreenManager shows and closes splash
    /// forms.
    /// </summary>
    public class SplashScreenManager : Component { }
}
