/*
 * Provides the shared base for the configuration tabs: a tab provider whose inner (2D) and outer
 * (3D) preview images are rebuilt from a folder and a base name and swapped while the pointer is
 * over a caption. A subclass constructor sets BaseImagePath and BaseImageName, then calls
 * SetDefaultImages. MouseEnterCommand receives the hovered UiGroupCaption, whose suffixes select
 * variant files, and MouseLeaveCommand restores the defaults. Each rebuild resolves the folder
 * again through GetBaseImagePath, which swaps the resource root according to the host type and the
 * steel tool state read from GLOBAL_STATE.
 */
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;
using RalmeVo.Wpf.Extensions.Base;
using System;
using System.Linq;
using System.Windows.Input;
using System.Xml.Serialization;
using RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using RalmeVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// Created on the first read of the matching command property and reused afterwards; the
        /// property setters can replace them.
        /// </summary>
        ICommand _mouseEnterCommand;
        ICommand _mouseLeaveCommand;
        /// <summary>
        /// Settable index with no logic attached in this class; it starts at 0.
        /// </summary>
        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// The concrete tabs in these files use this constructor, which passes null for both the
        /// add action and the remove action to the base constructor.
        /// </summary>
        public MouseMoveChangeImageTabBase()
            : this(null, null)
        {
        }
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : base(addTabAction, removeTabAction)
        { }
        /// <summary>
        /// These are public fields, not properties, so assigning them raises no notification and
        /// does not refresh the images; SetDefaultImages has to run after both are set. Names are
        /// appended to the path directly, so the path needs a trailing separator.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";
        /// <summary>
        /// Sets the outer image first, then the inner one, both with unsuffixed names: for example,
        /// CNC_Mark_Tab gives CNC_Mark_Tab_3D.png and CNC_Mark_Tab_2D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }
        private void SetSecondaryImage(string imageSuffix)
        {
            // A null, empty or whitespace suffix falls back to the plain _3D.png file, so a
            // caption without a secondary image shows the default outer image.
            if (!String.IsNullOrWhiteSpace(imageSuffix))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + imageSuffix + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Chooses the image folder on each call from GLOBAL_STATE. Paths containing
        /// NonSheathingParts use that folder's Images root, and all others use the general Images
        /// root. Floor hosts swap the root for a metal or a wood floor folder depending on
        /// IsSteelTool; other hosts swap it for an M folder only with the steel tool. Example: a
        /// non-floor host with the steel tool and the path ...\Resources\Images\Tabs\T\ gives
        /// ...\Resources\ImagesM\Tabs\T\.
        /// </summary>
        private string GetBaseImagePath()
        {
            string imagesRootPath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            // Plain case-sensitive substring test that matches anywhere in the path.
            if (BaseImagePath.Contains(@"NonSheathingParts"))
            {
                imagesRootPath = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE == GLOBAL_STATE.HOST_TYPE.FLOOR)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(imagesRootPath, @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(imagesRootPath, @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(imagesRootPath, @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                    }

                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE == GLOBAL_STATE.HOST_TYPE.FLOOR)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(imagesRootPath, @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(imagesRootPath, @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(imagesRootPath, @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
                    }
                }
            }
            // Reached by non-floor hosts without the steel tool and returns the path unchanged.
            // Replace also leaves a path unchanged when the chosen root does not occur in it.
            return BaseImagePath;
        }

        private void SetPrimaryImage(string imageSuffix)
        {
            // A suffix such as Left makes the name Base_2D_Left.png; with no suffix the name is
            // Base_2D.png.
            if (!String.IsNullOrWhiteSpace(imageSuffix))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + imageSuffix + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// XmlIgnore keeps the command out of XmlSerializer output and input, so a serialized tab
        /// carries no command.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    // The lambda captures this instance, so running the command calls the tab's
                    // private MouseEnter with the command parameter.
                    _mouseEnterCommand = new RelayCommandWithRS(param => this.MouseEnter(param));
                }

                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        /// <summary>
        /// Serialized the same way as MouseEnterCommand: it is excluded from XML and created
        /// lazily.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(param => this.MouseLeave(param));
                }

                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Only a UiGroupCaption parameter changes the images; null or any other type leaves them
        /// as they are. The two images are set separately, so a caption that has only DisplayImage
        /// still resets the outer image to its default.
        /// </summary>
        private void MouseEnter(object param)
        {
            // Any exception thrown while the paths are built or assigned is discarded, so a failed
            // hover keeps whichever images were already in place.
            try
            {
                if (param != null)
                {
                    var uiGroupCaption = param as UiGroupCaption;
                    if (uiGroupCaption != null)
                    {
                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImage))
                        {
                            SetPrimaryImage(uiGroupCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(uiGroupCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Ignores its parameter and returns both images to their unsuffixed defaults.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
