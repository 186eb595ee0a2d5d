/*
 * Keeps the caption and description of one option state. It hands them to the settings model
 * through the ISettingOptionStateInfo query methods, which read the same settable properties.
 */

namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option
{
    public class SimpleSettingOptionStateInfo : ISettingOptionStateInfo
    {
        private string text;
        private string desc;

        #region Public Property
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
        /// Reads through the property, so a later set of Text changes what is returned here.
        /// </summary>
        public string GetSettingOptionStateText()
        {
            return Text;
        }

        public string GetSettingOptionStateDesc()
        {
            return Desc;
        }
        #endregion

        #region 构造方法

        /// <summary>
        /// With this constructor both values stay null until the Text and Desc setters are called.
        /// </summary>
        public SimpleSettingOptionStateInfo()
        {
        }

        /// <summary>
        /// Stores both strings as given, without checks.
        /// </summary>
        public SimpleSettingOptionStateInfo(string text, string desc)
        {
            this.Text   = text;
            this.Desc   = desc;
        }
        #endregion
    }
}
