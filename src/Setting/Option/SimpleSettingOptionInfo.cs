/*
 * Holds a setting option's name, caption and description in three fields. It serves them both
 * through settable properties and through the ISettingOptionInfo query methods, which just read
 * those same properties.
 */

namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option
{
    public class SimpleSettingOptionInfo : ISettingOptionInfo
    {
        private string name;
        private string text;
        private string desc;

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

        public string Desc
        {
            get
            {
                return desc;
            }
            set
            {
                this.desc = value;
            }
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Each Get method reads the property rather than the field, so a value set after
        /// construction is what the settings model sees.
        /// </summary>
        public string GetSettingOptionName()
        {
            return this.Name;
        }

        public string GetSettingOptionText()
        {
            return this.Text;
        }

        public string GetSettingOptionDesc()
        {
            return this.Desc;
        }
        #endregion

        #region 构造方法

        /// <summary>
        /// Values are stored as given with no checks, so a null argument comes back unchanged from
        /// the matching Get method.
        /// </summary>
        public SimpleSettingOptionInfo(string name,
            string text, string desc)
        {
            this.Name   = name;
            this.Text   = text;
            this.Desc   = desc;
        }
        #endregion
    }
}
