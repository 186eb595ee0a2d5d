/*
 * Displays an attribute value in a modal window that hosts a web browser. It loads a generated
 * HTML file, and when the page finishes loading it calls a script function with a resource path
 * table. Script calls go through InvokeFunction, which returns null while no document is loaded.
 */
using System;
using System.Windows.Forms;

using ETestPlatform.Infrastructure.DataType;
using ETestPlatform.SubSystem.CBT.Model.Attribute.Value;
using ETestPlatform.SubSystem.CBT.Presentation.Common;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Function;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Display.Attribute;
using ETestPlatform.SubSystem.CBT.DisplayView.Attribute;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Attribute
{
    public partial class SysWebBrowserAttributeValueDisplayWindow : Form, IAttributeValueDisplayView 
    {
        public SysWebBrowserAttributeValueDisplayWindow()
        {
            this.InitializeComponent();
            this.Init();
        }

        private void Init()
        {
        }

        #region IAttributeValueDisplayView 成员

        public object InvokeFunction(InvokeFunction func)
        {
            if (this.wb.Document == null)
            {
                return null;
            }
            // The script's return value comes back as an object.
            return this.wb.Document.InvokeScript(
                                    func.Name,
                                    func.GetParams());
        }

        public void DisplayAttributeValue(IAttributeValue attributeValue)
        {
            HtmlAttrValDisplayView attrValViewDef = new HtmlAttrValDisplayView(attributeValue);
            string filePath = attrValViewDef.GetTempAttrValDisplayViewFilePath();

            // The table text is computed once and captured by the completion handler below.
            string resSIDResPathTable = attrValViewDef.GetResSIDResPathTableText();
            // Navigate returns before loading ends. The completion event is raised later on this
            // UI thread, so the handler attached just below still receives it.
            this.wb.Navigate(filePath);

            WebBrowserDocumentCompletedEventHandler setQuestionImage = 
                (sender, e) =>
                {
                    // Runs on every DocumentCompleted raised while the window is showing.
                    InvokeFunction(
                        new SetQuestionImageInvokeFunction(resSIDResPathTable));
                };
            this.wb.DocumentCompleted += setQuestionImage;

            // 临时控件显示，不可修改控件中的内容状态，关闭后直接返回可继续引用
            this.ShowDialog();
            // ShowDialog blocks until the window closes. Detaching afterwards stops a later call
            // from also running this call's handler.
            this.wb.DocumentCompleted -= setQuestionImage;
        }

        #endregion
    }
}
