/*
 * Describes one operation on a setting option: its name, its caption, and whether it is enabled
 * and shown. The settings model reads these through the ISettingOptionOperation query methods,
 * each of which just returns the matching property, so any later set through a property is what
 * the model sees. The two constructors differ only in how the two flags start.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option
{
    public class SimpleSettingOptionOperation
        : ISettingOptionOperation
    {
        private string name;
        private string text;
        /// <summary>
        /// Enable and Visible are read as they are; nothing here ties them together, so an
        /// operation can be enabled yet hidden.
        /// </summary>
        private bool enable;
        private bool visible;

        #region Public Property

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                this.name = value;
            }
        }


        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                this.text = value;
            }
        }

        public bool Enable
        {
            get
            {
                return enable;
            }
            set
            {
                this.enable = value;
            }
        }

        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                this.visible = value;
            }
        }
        #endregion

        #region Public Method
        public string GetSettingOptionOperateName()
        {
            return Name;
        }
        public string GetSettingOptionOperateText()
        {
            return Text;
        }

        public bool GetSettingOptionOperateEnable()
        {
            return Enable;
        }
        public bool GetSettingOptionOperateVisible()
        {
            return Visible;
        }
        #endregion

        #region 构造方法

        /// <summary>
        /// Takes both flags from the caller; for example, (name, text, false, true) gives an
        /// operation that is shown but disabled.
        /// </summary>
        public SimpleSettingOptionOperation(string name, string text,
            bool enable, bool visible)
        {
            this.Name   = name;
            this.Text   = text;

            this.Enable = enable;
            this.Visible= visible;
        }

        /// <summary>
        /// The two-argument form starts the operation enabled and visible.
        /// </summary>
        public SimpleSettingOptionOperation(string name, string text)
        {
            this.Name   = name;
            this.Text   = text;

            this.Enable = true;
            this.Visible= true;
        }
        #endregion
    }
}
