/*
 * Supplies the program's skin images as read-only properties, each loaded on first read from a
 * file whose path is looked up under the "Skin" section by a fixed key. Every getter follows one
 * pattern. If its backing field is null, it calls GetImageByKey, which reads the path through the
 * inherited ReadStringValue. That method loads the file with Image.FromFile when the file exists,
 * and otherwise stores the 1x1 white bitmap made in the constructor. Once a load or fallback has
 * happened, later reads return the cached field without touching configuration. The static locker
 * serializes the lookup-and-load step across all SkinConfig instances.
 */
using System;
using System.IO;
using System.Drawing;

namespace Parameters
{
    /// <summary>
    /// Relies on ConfigBase for ReadStringValue. Every key below must resolve there under "Skin" to
    /// an existing file, or its property returns the fallback white pixel instead of the intended
    /// picture.
    /// </summary>
    public class SkinConfig : ConfigBase
    {
        /// <summary>
        /// Holds a 1x1 white bitmap created once per instance in the constructor. It is the one
        /// object stored into every field whose key has no existing file, so all such properties
        /// return the same reference.
        /// </summary>
        private Image m_defaultImage;
        /// <summary>
        /// Each Image field below starts null and is filled on its property's first read. Null
        /// means "not tried yet", never "missing", because a missing file is recorded as
        /// m_defaultImage.
        /// </summary>
        private Image m_waterMark;
        /// <summary>
        /// Traced first read: m_waterMark is null, so GetImageByKey is asked for
        /// "Skin"/"Water_Mark". If that path names an existing file, the loaded image is stored and
        /// returned. A second read returns the same object with no further lookup.
        /// </summary>
        public Image WaterMark
        {
            get
            {
                // This test skips the call entirely once the field is set. GetImageByKey repeats
                // the same null test itself before taking the lock.
                if (m_waterMark == null)
                {
                    // Passing the field by ref lets GetImageByKey write the cache directly, and
                    // the return below then reads the updated field.
                    GetImageByKey(ref m_waterMark, "Skin", "Water_Mark");
                }
                return m_waterMark;
            }
        }

        private Image m_copyRight;
        public Image CopyRight
        {
            get
            {
                if (m_copyRight == null)
                {
                    GetImageByKey(ref m_copyRight, "Skin", "CopyRight_Mark");
                }
                return m_copyRight;
            }
        }

        /// <summary>
        /// The plain button states read keys prefixed "Button_". Each state is its own file and its
        /// own cache, so a missing highlighted file falls back to the white pixel, not to
        /// ButtonDefault.
        /// </summary>
        private Image m_btnDefault;
        public Image ButtonDefault
        {
            get
            {
                if (m_btnDefault == null)
                {
                    GetImageByKey(ref m_btnDefault, "Skin", "Button_Default");
                }
                return m_btnDefault;
            }
        }

        /// <summary>
        /// Reads "Button_Highlighted". It is independent of ButtonDefault even though the two are
        /// likely drawn on the same control.
        /// </summary>
        private Image m_btnHighlighted;
        public Image ButtonHighlighted
        {
            get
            {
                if (m_btnHighlighted == null)
                {
                    GetImageByKey(ref m_btnHighlighted, "Skin", "Button_Highlighted");
                }
                return m_btnHighlighted;
            }
        }

        /// <summary>
        /// Reads "Button_Active", cached in m_btnActive only.
        /// </summary>
        private Image m_btnActive;
        public Image ButtonActive
        {
            get
            {
                if (m_btnActive == null)
                {
                    GetImageByKey(ref m_btnActive, "Skin", "Button_Active");
                }
                return m_btnActive;
            }
        }

        /// <summary>
        /// Paused and UnPause use distinct keys, "Button_Paused" and "Button_UnPause", and cache
        /// independently, so one file can be present while the other falls back.
        /// </summary>
        private Image m_btnPaused;
        public Image ButtonPaused
        {
            get
            {
                if (m_btnPaused == null)
                {
                    GetImageByKey(ref m_btnPaused, "Skin", "Button_Paused");
                }
                return m_btnPaused;
            }
        }

        private Image m_btnUnPause;
        public Image ButtonUnPause
        {
            get
            {
                if (m_btnUnPause == null)
                {
                    GetImageByKey(ref m_btnUnPause, "Skin", "Button_UnPause");
                }
                return m_btnUnPause;
            }
        }


        /// <summary>
        /// Record, Stop, Play and Upload follow the same lazy pattern. No two properties share a
        /// field, so replacing one file affects only its own property.
        /// </summary>
        private Image m_btnRecord;
        public Image ButtonRecord
        {
            get
            {
                if (m_btnRecord == null)
                {
                    GetImageByKey(ref m_btnRecord, "Skin", "Button_Record");
                }
                return m_btnRecord;
            }
        }

        private Image m_btnStop;
        public Image ButtonStop
        {
            get
            {
                if (m_btnStop == null)
                {
                    GetImageByKey(ref m_btnStop, "Skin", "Button_Stop");
                }
                return m_btnStop;
            }
        }

        /// <summary>
        /// Reads "Button_Play". As with every getter here, the first read may block briefly on the
        /// shared lock while another property is loading.
        /// </summary>
        private Image m_btnPlay;
        public Image ButtonPlay
        {
            get
            {
                if (m_btnPlay == null)
                {
                    GetImageByKey(ref m_btnPlay, "Skin", "Button_Play");
                }
                return m_btnPlay;
            }
        }

        /// <summary>
        /// Reads "Button_Upload".
        /// </summary>
        private Image m_btnUpload;
        public Image ButtonUpload
        {
            get
            {
                if (m_btnUpload == null)
                {
                    GetImageByKey(ref m_btnUpload, "Skin", "Button_Upload");
                }
                return m_btnUpload;
            }
        }

        /// <summary>
        /// The "Big" variants have their own keys and files; nothing here derives them by scaling
        /// ButtonDefault or ButtonHighlighted.
        /// </summary>
        private Image m_btnBigDefault;
        public Image ButtonBigDefault
        {
            get
            {
                if (m_btnBigDefault == null)
                {
                    GetImageByKey(ref m_btnBigDefault, "Skin", "Button_Big_Default");
                }
                return m_btnBigDefault;
            }
        }

        /// <summary>
        /// Reads "Button_Big_Highlighted", cached separately from ButtonHighlighted.
        /// </summary>
        private Image m_btnBigHighlighted;
        public Image ButtonBigHighlighted
        {
            get
            {
                if (m_btnBigHighlighted == null)
                {
                    GetImageByKey(ref m_btnBigHighlighted, "Skin", "Button_Big_Highlighted");
                }
                return m_btnBigHighlighted;
            }
        }

        /// <summary>
        /// Reads "Button_Clear".
        /// </summary>
        private Image m_btnClear;
        public Image ButtonClear
        {
            get
            {
                if (m_btnClear == null)
                {
                    GetImageByKey(ref m_btnClear, "Skin", "Button_Clear");
                }
                return m_btnClear;
            }
        }

        /// <summary>
        /// From here the field names drop the m_btn prefix, but the key still starts with
        /// "Button_". Only the key string decides which file is loaded; the field name plays no
        /// part.
        /// </summary>
        private Image m_EraserBlack;
        public Image ButtonEraserBlack
        {
            get
            {
                if (m_EraserBlack == null)
                {
                    GetImageByKey(ref m_EraserBlack, "Skin", "Button_EraserBlack");
                }
                return m_EraserBlack;
            }
        }

        /// <summary>
        /// Reads "Button_EraserIcon", a separate file and cache from ButtonEraserBlack.
        /// </summary>
        private Image m_EraserIcon;
        public Image ButtonEraserIcon
        {
            get
            {
                if (m_EraserIcon == null)
                {
                    GetImageByKey(ref m_EraserIcon, "Skin", "Button_EraserIcon");
                }
                return m_EraserIcon;
            }
        }

        /// <summary>
        /// Reads "Button_ImageAdd".
        /// </summary>
        private Image m_ImageAdd;
        public Image ButtonImageAdd
        {
            get
            {
                if (m_ImageAdd == null)
                {
                    GetImageByKey(ref m_ImageAdd, "Skin", "Button_ImageAdd");
                }
                return m_ImageAdd;
            }
        }
        /// <summary>
        /// Reads "Button_MenuText".
        /// </summary>
        private Image m_MenuText;
        public Image ButtonMenuText
        {
            get
            {
                if (m_MenuText == null)
                {
                    GetImageByKey(ref m_MenuText, "Skin", "Button_MenuText");
                }
                return m_MenuText;
            }
        }

        /// <summary>
        /// Reads "Button_Undo".
        /// </summary>
        private Image m_Undo;
        public Image ButtonUndo
        {
            get
            {
                if (m_Undo == null)
                {
                    GetImageByKey(ref m_Undo, "Skin", "Button_Undo");
                }
                return m_Undo;
            }
        }

        /// <summary>
        /// The four ribbon properties read keys starting with "Ribbon_", not "Button_", even though
        /// they are named Button...; the key alone selects the file.
        /// </summary>
        private Image m_btnRibbonDefault;
        public Image ButtonRibbonDefault
        {
            get
            {
                if (m_btnRibbonDefault == null)
                {
                    GetImageByKey(ref m_btnRibbonDefault, "Skin", "Ribbon_Default");
                }
                return m_btnRibbonDefault;
            }
        }

        /// <summary>
        /// Reads "Ribbon_Depressed", paired in naming with ButtonRibbonDefault but loaded on its
        /// own.
        /// </summary>
        private Image m_btnRibbonDepressed;
        public Image ButtonRibbonDepressed
        {
            get
            {
                if (m_btnRibbonDepressed == null)
                {
                    GetImageByKey(ref m_btnRibbonDepressed, "Skin", "Ribbon_Depressed");
                }
                return m_btnRibbonDepressed;
            }
        }

        /// <summary>
        /// Reads "Ribbon_Hidden_Default".
        /// </summary>
        private Image m_btnRibbonHiddenDefault;
        public Image ButtonRibbonHiddenDefault
        {
            get
            {
                if (m_btnRibbonHiddenDefault == null)
                {
                    GetImageByKey(ref m_btnRibbonHiddenDefault, "Skin", "Ribbon_Hidden_Default");
                }
                return m_btnRibbonHiddenDefault;
            }
        }



        /// <summary>
        /// Reads "Ribbon_Hidden_Depressed".
        /// </summary>
        private Image m_btnRibbonHiddenDepressed;
        public Image ButtonRibbonHiddenDepressed
        {
            get
            {
                if (m_btnRibbonHiddenDepressed == null)
                {
                    GetImageByKey(ref m_btnRibbonHiddenDepressed, "Skin", "Ribbon_Hidden_Depressed");
                }
                return m_btnRibbonHiddenDepressed;
            }
        }

        /// <summary>
        /// Seven pen images, keys Color_Pen1 through Color_Pen7, each exposed as a separate
        /// property. There is no indexed accessor, so code choosing a pen by number must map that
        /// number to the right property itself.
        /// </summary>
        private Image m_btnColorPen1;
        public Image ButtonColorPen1
        {
            get
            {
                if (m_btnColorPen1 == null)
                {
                    GetImageByKey(ref m_btnColorPen1, "Skin", "Color_Pen1");
                }
                return m_btnColorPen1;
            }
        }

        private Image m_btnColorPen2;
        public Image ButtonColorPen2
        {
            get
            {
                if (m_btnColorPen2 == null)
                {
                    GetImageByKey(ref m_btnColorPen2, "Skin", "Color_Pen2");
                }
                return m_btnColorPen2;
            }
        }

        private Image m_btnColorPen3;
        public Image ButtonColorPen3
        {
            get
            {
                if (m_btnColorPen3 == null)
                {
                    GetImageByKey(ref m_btnColorPen3, "Skin", "Color_Pen3");
                }
                return m_btnColorPen3;
            }
        }

        private Image m_btnColorPen4;
        public Image ButtonColorPen4
        {
            get
            {
                if (m_btnColorPen4 == null)
                {
                    GetImageByKey(ref m_btnColorPen4, "Skin", "Color_Pen4");
                }
                return m_btnColorPen4;
            }
        }

        /// <summary>
        /// Reads "Color_Pen5". Each pen property triggers only its own file load, so reading pen 5
        /// does not load pens 1 to 4.
        /// </summary>
        private Image m_btnColorPen5;
        public Image ButtonColorPen5
        {
            get
            {
                if (m_btnColorPen5 == null)
                {
                    GetImageByKey(ref m_btnColorPen5, "Skin", "Color_Pen5");
                }
                return m_btnColorPen5;
            }
        }

        private Image m_btnColorPen6;
        public Image ButtonColorPen6
        {
            get
            {
                if (m_btnColorPen6 == null)
                {
                    GetImageByKey(ref m_btnColorPen6, "Skin", "Color_Pen6");
                }
                return m_btnColorPen6;
            }
        }

        private Image m_btnColorPen7;
        public Image ButtonColorPen7
        {
            get
            {
                if (m_btnColorPen7 == null)
                {
                    GetImageByKey(ref m_btnColorPen7, "Skin", "Color_Pen7");
                }
                return m_btnColorPen7;
            }
        }

        /// <summary>
        /// Reads "Color_UnSelect", its own key and cache, separate from the pen and arrow sets.
        /// </summary>
        private Image m_btnColorUnSelect;
        public Image ButtonColorUnSelect
        {
            get
            {
                if (m_btnColorUnSelect == null)
                {
                    GetImageByKey(ref m_btnColorUnSelect, "Skin", "Color_UnSelect");
                }
                return m_btnColorUnSelect;
            }
        }

        /// <summary>
        /// The arrow set runs from Color_Arrow0 to Color_Arrow7, eight properties numbered from
        /// zero, while the pen set runs from 1 to 7. Nothing in this class pairs, say, pen 3 with
        /// arrow 3.
        /// </summary>
        private Image m_btnColorArrow0;
        public Image ButtonColorArrow0
        {
            get
            {
                if (m_btnColorArrow0 == null)
                {
                    GetImageByKey(ref m_btnColorArrow0, "Skin", "Color_Arrow0");
                }
                return m_btnColorArrow0;
            }
        }

        private Image m_btnColorArrow1;
        public Image ButtonColorArrow1
        {
            get
            {
                if (m_btnColorArrow1 == null)
                {
                    GetImageByKey(ref m_btnColorArrow1, "Skin", "Color_Arrow1");
                }
                return m_btnColorArrow1;
            }
        }

        private Image m_btnColorArrow2;
        public Image ButtonColorArrow2
        {
            get
            {
                if (m_btnColorArrow2 == null)
                {
                    GetImageByKey(ref m_btnColorArrow2, "Skin", "Color_Arrow2");
                }
                return m_btnColorArrow2;
            }
        }

        private Image m_btnColorArrow3;
        public Image ButtonColorArrow3
        {
            get
            {
                if (m_btnColorArrow3 == null)
                {
                    GetImageByKey(ref m_btnColorArrow3, "Skin", "Color_Arrow3");
                }
                return m_btnColorArrow3;
            }
        }

        private Image m_btnColorArrow4;
        public Image ButtonColorArrow4
        {
            get
            {
                if (m_btnColorArrow4 == null)
                {
                    GetImageByKey(ref m_btnColorArrow4, "Skin", "Color_Arrow4");
                }
                return m_btnColorArrow4;
            }
        }

        private Image m_btnColorArrow5;
        public Image ButtonColorArrow5
        {
            get
            {
                if (m_btnColorArrow5 == null)
                {
                    GetImageByKey(ref m_btnColorArrow5, "Skin", "Color_Arrow5");
                }
                return m_btnColorArrow5;
            }
        }

        private Image m_btnColorArrow6;
        public Image ButtonColorArrow6
        {
            get
            {
                if (m_btnColorArrow6 == null)
                {
                    GetImageByKey(ref m_btnColorArrow6, "Skin", "Color_Arrow6");
                }
                return m_btnColorArrow6;
            }
        }

        /// <summary>
        /// Reads "Color_Arrow7", the last of the eight arrows.
        /// </summary>
        private Image m_btnColorArrow7;
        public Image ButtonColorArrow7
        {
            get
            {
                if (m_btnColorArrow7 == null)
                {
                    GetImageByKey(ref m_btnColorArrow7, "Skin", "Color_Arrow7");
                }
                return m_btnColorArrow7;
            }
        }

        /// <summary>
        /// Reads the key spelled exactly "Switch_panel", with a lowercase p, unlike the capitalized
        /// "Switch_Page" keys that follow.
        /// </summary>
        private Image m_ImgSwitchPanel;
        public Image ImageSwitchPanel
        {
            get
            {
                if (m_ImgSwitchPanel == null)
                {
                    GetImageByKey(ref m_ImgSwitchPanel, "Skin", "Switch_panel");
                }
                return m_ImgSwitchPanel;
            }
        }

        /// <summary>
        /// Nine page images follow, with keys Switch_Page1 to Switch_Page9, one property each and
        /// no indexed access.
        /// </summary>
        private Image m_ImgSwitchPage1;
        public Image ImageSwitchPage1
        {
            get
            {
                if (m_ImgSwitchPage1 == null)
                {
                    GetImageByKey(ref m_ImgSwitchPage1, "Skin", "Switch_Page1");
                }
                return m_ImgSwitchPage1;
            }
        }

        private Image m_ImgSwitchPage2;
        public Image ImageSwitchPage2
        {
            get
            {
                if (m_ImgSwitchPage2 == null)
                {
                    GetImageByKey(ref m_ImgSwitchPage2, "Skin", "Switch_Page2");
                }
                return m_ImgSwitchPage2;
            }
        }

        private Image m_ImgSwitchPage3;
        public Image ImageSwitchPage3
        {
            get
            {
                if (m_ImgSwitchPage3 == null)
                {
                    GetImageByKey(ref m_ImgSwitchPage3, "Skin", "Switch_Page3");
                }
                return m_ImgSwitchPage3;
            }
        }

        private Image m_ImgSwitchPage4;
        public Image ImageSwitchPage4
        {
            get
            {
                if (m_ImgSwitchPage4 == null)
                {
                    GetImageByKey(ref m_ImgSwitchPage4, "Skin", "Switch_Page4");
                }
                return m_ImgSwitchPage4;
            }
        }

        private Image m_ImgSwitchPage5;
        public Image ImageSwitchPage5
        {
            get
            {
                if (m_ImgSwitchPage5 == null)
                {
                    GetImageByKey(ref m_ImgSwitchPage5, "Skin", "Switch_Page5");
                }
                return m_ImgSwitchPage5;
            }
        }

        private Image m_ImgSwitchPage6;
        public Image ImageSwitchPage6
        {
            get
            {
                if (m_ImgSwitchPage6 == null)
                {
                    GetImageByKey(ref m_ImgSwitchPage6, "Skin", "Switch_Page6");
                }
                return m_ImgSwitchPage6;
            }
        }

        private Image m_ImgSwitchPage7;
        public Image ImageSwitchPage7
        {
            get
            {
                if (m_ImgSwitchPage7 == null)
                {
                    GetImageByKey(ref m_ImgSwitchPage7, "Skin", "Switch_Page7");
                }
                return m_ImgSwitchPage7;
            }
        }

        private Image m_ImgSwitchPage8;
        public Image ImageSwitchPage8
        {
            get
            {
                if (m_ImgSwitchPage8 == null)
                {
                    GetImageByKey(ref m_ImgSwitchPage8, "Skin", "Switch_Page8");
                }
                return m_ImgSwitchPage8;
            }
        }

        /// <summary>
        /// Reads "Switch_Page9", the last page image.
        /// </summary>
        private Image m_ImgSwitchPage9;
        public Image ImageSwitchPage9
        {
            get
            {
                if (m_ImgSwitchPage9 == null)
                {
                    GetImageByKey(ref m_ImgSwitchPage9, "Skin", "Switch_Page9");
                }
                return m_ImgSwitchPage9;
            }
        }


        /// <summary>
        /// The PageNo set reads "Switch_PageNo1" to "Switch_PageNo9", keys distinct from the
        /// Switch_PageN ones. These properties are named ImgSwitch_PageNoN, without the "Image"
        /// prefix used elsewhere.
        /// </summary>
        private Image m_ImgSwitch_PageNo1;
        public Image ImgSwitch_PageNo1
        {
            get
            {
                if (m_ImgSwitch_PageNo1 == null)
                {
                    GetImageByKey(ref m_ImgSwitch_PageNo1, "Skin", "Switch_PageNo1");
                }
                return m_ImgSwitch_PageNo1;
            }
        }

        private Image m_ImgSwitch_PageNo2;
        public Image ImgSwitch_PageNo2
        {
            get
            {
                if (m_ImgSwitch_PageNo2 == null)
                {
                    GetImageByKey(ref m_ImgSwitch_PageNo2, "Skin", "Switch_PageNo2");
                }
                return m_ImgSwitch_PageNo2;
            }
        }

        private Image m_ImgSwitch_PageNo3;
        public Image ImgSwitch_PageNo3
        {
            get
            {
                if (m_ImgSwitch_PageNo3 == null)
                {
                    GetImageByKey(ref m_ImgSwitch_PageNo3, "Skin", "Switch_PageNo3");
                }
                return m_ImgSwitch_PageNo3;
            }
        }

        private Image m_ImgSwitch_PageNo4;
        public Image ImgSwitch_PageNo4
        {
            get
            {
                if (m_ImgSwitch_PageNo4 == null)
                {
                    GetImageByKey(ref m_ImgSwitch_PageNo4, "Skin", "Switch_PageNo4");
                }
                return m_ImgSwitch_PageNo4;
            }
        }

        private Image m_ImgSwitch_PageNo5;
        public Image ImgSwitch_PageNo5
        {
            get
            {
                if (m_ImgSwitch_PageNo5 == null)
                {
                    GetImageByKey(ref m_ImgSwitch_PageNo5, "Skin", "Switch_PageNo5");
                }
                return m_ImgSwitch_PageNo5;
            }
        }

        private Image m_ImgSwitch_PageNo6;
        public Image ImgSwitch_PageNo6
        {
            get
            {
                if (m_ImgSwitch_PageNo6 == null)
                {
                    GetImageByKey(ref m_ImgSwitch_PageNo6, "Skin", "Switch_PageNo6");
                }
                return m_ImgSwitch_PageNo6;
            }
        }

        private Image m_ImgSwitch_PageNo7;
        public Image ImgSwitch_PageNo7
        {
            get
            {
                if (m_ImgSwitch_PageNo7 == null)
                {
                    GetImageByKey(ref m_ImgSwitch_PageNo7, "Skin", "Switch_PageNo7");
                }
                return m_ImgSwitch_PageNo7;
            }
        }

        private Image m_ImgSwitch_PageNo8;
        public Image ImgSwitch_PageNo8
        {
            get
            {
                if (m_ImgSwitch_PageNo8 == null)
                {
                    GetImageByKey(ref m_ImgSwitch_PageNo8, "Skin", "Switch_PageNo8");
                }
                return m_ImgSwitch_PageNo8;
            }
        }

        /// <summary>
        /// Reads "Switch_PageNo9".
        /// </summary>
        private Image m_ImgSwitch_PageNo9;
        public Image ImgSwitch_PageNo9
        {
            get
            {
                if (m_ImgSwitch_PageNo9 == null)
                {
                    GetImageByKey(ref m_ImgSwitch_PageNo9, "Skin", "Switch_PageNo9");
                }
                return m_ImgSwitch_PageNo9;
            }
        }

        /// <summary>
        /// The switch-page buttons use keys with a "_Button" suffix. For example, ButtonSwitchPage4
        /// reads "Switch_Page4_Button" while ImageSwitchPage4 reads "Switch_Page4", and the two are
        /// cached separately.
        /// </summary>
        private Image m_btnSwitchPage1;
        public Image ButtonSwitchPage1
        {
            get
            {
                if (m_btnSwitchPage1 == null)
                {
                    GetImageByKey(ref m_btnSwitchPage1, "Skin", "Switch_Page1_Button");
                }
                return m_btnSwitchPage1;
            }
        }

        private Image m_btnSwitchPage2;
        public Image ButtonSwitchPage2
        {
            get
            {
                if (m_btnSwitchPage2 == null)
                {
                    GetImageByKey(ref m_btnSwitchPage2, "Skin", "Switch_Page2_Button");
                }
                return m_btnSwitchPage2;
            }
        }

        private Image m_btnSwitchPage3;
        public Image ButtonSwitchPage3
        {
            get
            {
                if (m_btnSwitchPage3 == null)
                {
                    GetImageByKey(ref m_btnSwitchPage3, "Skin", "Switch_Page3_Button");
                }
                return m_btnSwitchPage3;
            }
        }

        private Image m_btnSwitchPage4;
        public Image ButtonSwitchPage4
        {
            get
            {
                if (m_btnSwitchPage4 == null)
                {
                    GetImageByKey(ref m_btnSwitchPage4, "Skin", "Switch_Page4_Button");
                }
                return m_btnSwitchPage4;
            }
        }

        private Image m_btnSwitchPage5;
        public Image ButtonSwitchPage5
        {
            get
            {
                if (m_btnSwitchPage5 == null)
                {
                    GetImageByKey(ref m_btnSwitchPage5, "Skin", "Switch_Page5_Button");
                }
                return m_btnSwitchPage5;
            }
        }

        private Image m_btnSwitchPage6;
        public Image ButtonSwitchPage6
        {
            get
            {
                if (m_btnSwitchPage6 == null)
                {
                    GetImageByKey(ref m_btnSwitchPage6, "Skin", "Switch_Page6_Button");
                }
                return m_btnSwitchPage6;
            }
        }

        private Image m_btnSwitchPage7;
        public Image ButtonSwitchPage7
        {
            get
            {
                if (m_btnSwitchPage7 == null)
                {
                    GetImageByKey(ref m_btnSwitchPage7, "Skin", "Switch_Page7_Button");
                }
                return m_btnSwitchPage7;
            }
        }

        private Image m_btnSwitchPage8;
        public Image ButtonSwitchPage8
        {
            get
            {
                if (m_btnSwitchPage8 == null)
                {
                    GetImageByKey(ref m_btnSwitchPage8, "Skin", "Switch_Page8_Button");
                }
                return m_btnSwitchPage8;
            }
        }
        /// <summary>
        /// Reads "Switch_Page9_Button".
        /// </summary>
        private Image m_btnSwitchPage9;
        public Image ButtonSwitchPage9
        {
            get
            {
                if (m_btnSwitchPage9 == null)
                {
                    GetImageByKey(ref m_btnSwitchPage9, "Skin", "Switch_Page9_Button");
                }
                return m_btnSwitchPage9;
            }
        }

        /// <summary>
        /// Menu images read keys prefixed "Menu_", starting here with "Menu_Background".
        /// </summary>
        private Image m_ImgMenuBackground;
        public Image ImageMenuBackground
        {
            get
            {
                if (m_ImgMenuBackground == null)
                {
                    GetImageByKey(ref m_ImgMenuBackground, "Skin", "Menu_Background");
                }
                return m_ImgMenuBackground;
            }
        }

        /// <summary>
        /// Reads "Menu_New".
        /// </summary>
        private Image m_ImgMenuNew;
        public Image ImageMenuNew
        {
            get
            {
                if (m_ImgMenuNew == null)
                {
                    GetImageByKey(ref m_ImgMenuNew, "Skin", "Menu_New");
                }
                return m_ImgMenuNew;
            }
        }

        private Image m_ImgMenuOpen;
        public Image ImageMenuOpen
        {
            get
            {
                if (m_ImgMenuOpen == null)
                {
                    GetImageByKey(ref m_ImgMenuOpen, "Skin", "Menu_Open");
                }
                return m_ImgMenuOpen;
            }
        }

        /// <summary>
        /// Reads "Menu_Export_Video"; the key uses underscores between words while the property
        /// name does not.
        /// </summary>
        private Image m_ImgMenuExportVideo;
        public Image ImageMenuExportVideo
        {
            get
            {
                if (m_ImgMenuExportVideo == null)
                {
                    GetImageByKey(ref m_ImgMenuExportVideo, "Skin", "Menu_Export_Video");
                }
                return m_ImgMenuExportVideo;
            }
        }

        private Image m_ImgMenuExit;
        public Image ImageMenuExit
        {
            get
            {
                if (m_ImgMenuExit == null)
                {
                    GetImageByKey(ref m_ImgMenuExit, "Skin", "Menu_Exit");
                }
                return m_ImgMenuExit;
            }
        }

        private Image m_ImgMenuAbout;
        public Image ImageMenuAbout
        {
            get
            {
                if (m_ImgMenuAbout == null)
                {
                    GetImageByKey(ref m_ImgMenuAbout, "Skin", "Menu_About");
                }
                return m_ImgMenuAbout;
            }
        }

        /// <summary>
        /// The field is named m_ImageMenuHelp rather than m_Img..., which has no effect; loading
        /// depends only on "Menu_Help".
        /// </summary>
        private Image m_ImageMenuHelp;
        public Image ImageMenuHelp
        {
            get
            {
                if (m_ImageMenuHelp == null)
                {
                    GetImageByKey(ref m_ImageMenuHelp, "Skin", "Menu_Help");
                }
                return m_ImageMenuHelp;
            }
        }

        /// <summary>
        /// The three insert-picture menu images read "Menu_Insert_Pic_Background",
        /// "Menu_Insert_Local_Pic" and "Menu_Insert_Online_Pic", each cached on its own.
        /// </summary>
        private Image m_ImgMenuInsertPicBackground;
        public Image ImageMenuInsertPicBackground
        {
            get
            {
                if (m_ImgMenuInsertPicBackground == null)
                {
                    GetImageByKey(ref m_ImgMenuInsertPicBackground, "Skin", "Menu_Insert_Pic_Background");
                }
                return m_ImgMenuInsertPicBackground;
            }
        }

        private Image m_ImgMenuInsertLocalPic;
        public Image ImageMenuInsertLocalPic
        {
            get
            {
                if (m_ImgMenuInsertLocalPic == null)
                {
                    GetImageByKey(ref m_ImgMenuInsertLocalPic, "Skin", "Menu_Insert_Local_Pic");
                }
                return m_ImgMenuInsertLocalPic;
            }
        }

        private Image m_ImgMenuInsertOnlinePic;
        public Image ImageMenuInsertOnlinePic
        {
            get
            {
                if (m_ImgMenuInsertOnlinePic == null)
                {
                    GetImageByKey(ref m_ImgMenuInsertOnlinePic, "Skin", "Menu_Insert_Online_Pic");
                }
                return m_ImgMenuInsertOnlinePic;
            }
        }


        /// <summary>
        /// Dialog images read keys prefixed "Dlg_", starting with "Dlg_Cancel".
        /// </summary>
        private Image m_ImgDlgCancel;
        public Image ImageDlgCancel
        {
            get
            {
                if (m_ImgDlgCancel == null)
                {
                    GetImageByKey(ref m_ImgDlgCancel, "Skin", "Dlg_Cancel");
                }
                return m_ImgDlgCancel;
            }
        }

        private Image m_ImgDlgMessageBox;
        public Image ImageDlgMessageBox
        {
            get
            {
                if (m_ImgDlgMessageBox == null)
                {
                    GetImageByKey(ref m_ImgDlgMessageBox, "Skin", "Dlg_MessageBox");
                }
                return m_ImgDlgMessageBox;
            }
        }

        /// <summary>
        /// The background images for several dialogs each have their own "Dlg_..._Background" key,
        /// so each dialog can be reskinned independently.
        /// </summary>
        private Image m_ImgDlgAboutBackground;
        public Image ImageDlgAboutBackground
        {
            get
            {
                if (m_ImgDlgAboutBackground == null)
                {
                    GetImageByKey(ref m_ImgDlgAboutBackground, "Skin", "Dlg_About_Background");
                }
                return m_ImgDlgAboutBackground;
            }
        }

        private Image m_ImgDlgSaveBackground;
        public Image ImageDlgSaveBackground
        {
            get
            {
                if (m_ImgDlgSaveBackground == null)
                {
                    GetImageByKey(ref m_ImgDlgSaveBackground, "Skin", "Dlg_Save_Background");
                }
                return m_ImgDlgSaveBackground;
            }
        }

        private Image m_ImgDlgExportVideoBackground;
        public Image ImageDlgExportVideoBackground
        {
            get
            {
                if (m_ImgDlgExportVideoBackground == null)
                {
                    GetImageByKey(ref m_ImgDlgExportVideoBackground, "Skin", "Dlg_Export_Video_Background");
                }
                return m_ImgDlgExportVideoBackground;
            }
        }

        private Image m_ImgDlgHelpBackground;
        public Image ImageDlgHelpBackground
        {
            get
            {
                if (m_ImgDlgHelpBackground == null)
                {
                    GetImageByKey(ref m_ImgDlgHelpBackground, "Skin", "Dlg_Help_Background");
                }
                return m_ImgDlgHelpBackground;
            }
        }

        private Image m_ImgDlgUploadBackground;
        public Image ImageDlgUploadBackground
        {
            get
            {
                if (m_ImgDlgUploadBackground == null)
                {
                    GetImageByKey(ref m_ImgDlgUploadBackground, "Skin", "Dlg_Upload_Background");
                }
                return m_ImgDlgUploadBackground;
            }
        }

        private Image m_ImgDlgDownloadPicBackground;
        public Image ImageDlgDownloadPicBackground
        {
            get
            {
                if (m_ImgDlgDownloadPicBackground == null)
                {
                    GetImageByKey(ref m_ImgDlgDownloadPicBackground, "Skin", "Dlg_Download_Pic_Background");
                }
                return m_ImgDlgDownloadPicBackground;
            }
        }

        /// <summary>
        /// Reads "Dlg_Close".
        /// </summary>
        private Image m_ImgDlgClose;
        public Image ImageDlgClose
        {
            get
            {
                if (m_ImgDlgClose == null)
                {
                    GetImageByKey(ref m_ImgDlgClose, "Skin", "Dlg_Close");
                }
                return m_ImgDlgClose;
            }
        }


        /// <summary>
        /// Reads "Dlg_Save", not "Dlg_Save_Background"; that second key belongs to
        /// ImageDlgSaveBackground.
        /// </summary>
        private Image m_ImgDlgSaveSave;
        public Image ImageDlgSaveSave
        {
            get
            {
                if (m_ImgDlgSaveSave == null)
                {
                    GetImageByKey(ref m_ImgDlgSaveSave, "Skin", "Dlg_Save");
                }
                return m_ImgDlgSaveSave;
            }
        }


        /// <summary>
        /// Reads "Insert_Ok"; these insert and image-action keys carry no "Button_" prefix despite
        /// the property names.
        /// </summary>
        private Image m_btnInsertOk;
        public Image ButtonInsertOk
        {
            get
            {
                if (m_btnInsertOk == null)
                {
                    GetImageByKey(ref m_btnInsertOk, "Skin", "Insert_Ok");
                }
                return m_btnInsertOk;
            }
        }

        /// <summary>
        /// Reads "Insert_Cancel".
        /// </summary>
        private Image m_btnInsertCancel;
        public Image ButtonInsertCancel
        {
            get
            {
                if (m_btnInsertCancel == null)
                {
                    GetImageByKey(ref m_btnInsertCancel, "Skin", "Insert_Cancel");
                }
                return m_btnInsertCancel;
            }
        }

        /// <summary>
        /// Reads "Crop_Image"; ButtonRotateImage below reads "Rotate_Image" in the same way.
        /// </summary>
        private Image m_btnCropImage;
        public Image ButtonCropImage
        {
            get
            {
                if (m_btnCropImage == null)
                {
                    GetImageByKey(ref m_btnCropImage, "Skin", "Crop_Image");
                }
                return m_btnCropImage;
            }
        }

        private Image m_btnRotateImage;
        public Image ButtonRotateImage
        {
            get
            {
                if (m_btnRotateImage == null)
                {
                    GetImageByKey(ref m_btnRotateImage, "Skin", "Rotate_Image");
                }
                return m_btnRotateImage;
            }
        }

        /// <summary>
        /// Reads "Exam_Image". It has no _En counterpart in this class, unlike the neighbouring
        /// insert, crop, rotate and record properties.
        /// </summary>
        private Image m_btnExamImage;
        public Image ButtonExamImage
        {
            get
            {
                if (m_btnExamImage == null)
                {
                    GetImageByKey(ref m_btnExamImage, "Skin", "Exam_Image");
                }
                return m_btnExamImage;
            }
        }

        /// <summary>
        /// Reads "Record_Exam_Image", a different key and file from "Exam_Image".
        /// </summary>
        private Image m_btnRecordExamImage;
        public Image ButtonRecordExamImage
        {
            get
            {
                if (m_btnRecordExamImage == null)
                {
                    GetImageByKey(ref m_btnRecordExamImage, "Skin", "Record_Exam_Image");
                }
                return m_btnRecordExamImage;
            }
        }


        /// <summary>
        /// Each _En property reads its base key with "_EN" appended, so "Insert_Ok" becomes
        /// "Insert_Ok_EN". Nothing here chooses between the two forms; the caller decides which
        /// property to read.
        /// </summary>
        private Image m_btnInsertOk_En;
        public Image ButtonInsertOk_En
        {
            get
            {
                if (m_btnInsertOk_En == null)
                {
                    GetImageByKey(ref m_btnInsertOk_En, "Skin", "Insert_Ok_EN");
                }
                return m_btnInsertOk_En;
            }
        }

        private Image m_btnInsertCancel_En;
        public Image ButtonInsertCancel_En
        {
            get
            {
                if (m_btnInsertCancel_En == null)
                {
                    GetImageByKey(ref m_btnInsertCancel_En, "Skin", "Insert_Cancel_EN");
                }
                return m_btnInsertCancel_En;
            }
        }

        private Image m_btnCropImage_En;
        public Image ButtonCropImage_En
        {
            get
            {
                if (m_btnCropImage_En == null)
                {
                    GetImageByKey(ref m_btnCropImage_En, "Skin", "Crop_Image_EN");
                }
                return m_btnCropImage_En;
            }
        }

        private Image m_btnRotateImage_En;
        public Image ButtonRotateImage_En
        {
            get
            {
                if (m_btnRotateImage_En == null)
                {
                    GetImageByKey(ref m_btnRotateImage_En, "Skin", "Rotate_Image_EN");
                }
                return m_btnRotateImage_En;
            }
        }

        /// <summary>
        /// Reads "Record_Exam_Image_EN", the last _EN variant.
        /// </summary>
        private Image m_btnRecordExamImage_En;
        public Image ButtonRecordExamImage_En
        {
            get
            {
                if (m_btnRecordExamImage_En == null)
                {
                    GetImageByKey(ref m_btnRecordExamImage_En, "Skin", "Record_Exam_Image_EN");
                }
                return m_btnRecordExamImage_En;
            }
        }



        /// <summary>
        /// Builds the fallback image, which the properties can only use on a constructed instance.
        /// Without it, a missing file would leave its field null, and each read would repeat the
        /// lookup and return null.
        /// </summary>
        public SkinConfig()
        {
            // A single white pixel. Drawn at its own size it is one white dot; stretched into a
            // larger rectangle it fills that area with white.
            Bitmap d = new Bitmap(1, 1);
            d.SetPixel(0, 0, Color.White);

            m_defaultImage = d;
        }


        /// <summary>
        /// Fills argimg only if it is still null. Under the static lock, it reads the path for
        /// section/key, loads that file when it exists, and otherwise stores the shared default. It
        /// returns nothing; the caller sees the result through the ref field.
        /// </summary>
        private void GetImageByKey(ref Image argimg, string section,string key)
        {
            // Mirrors the getters' check. If argimg is already set, the call does nothing and
            // takes no lock.
            if (argimg == null)
            {
                // The lock is static, so at most one thread across all SkinConfig instances runs a
                // lookup and file load at a time. Reads of fields that are already cached never
                // enter it.
                lock (locker)
                {
                    // The value from ReadStringValue is used directly as a file path. A relative
                    // value therefore resolves against the process's current directory.
                    String path = ReadStringValue(section, key);

                    // File.Exists returns false for a null or empty path, or one that cannot be
                    // accessed; all of these take the fallback branch below.
                    if (File.Exists(path))
                    {
                        // Image.FromFile keeps the file open for as long as the Image lives. It
                        // throws rather than returning null (OutOfMemoryException for data GDI+
                        // cannot read). On a throw argimg stays unassigned, so the next property
                        // read tries again.
                        argimg = Image.FromFile(path);
                    }
                    else
                    {
                        // Storing the shared fallback makes the field non-null, so the miss is
                        // cached: a file added later is not picked up by this instance.
                        argimg = m_defaultImage;
                    }
                }

            }
        }


        /// <summary>
        /// Static and readonly, so one lock object is shared by every instance and created with the
        /// type, before any constructor runs.
        /// </summary>
        private static readonly object locker = new object();

    }
}
