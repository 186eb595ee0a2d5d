/*
 * Tracks every open test window in one shared dictionary, keyed by each form's hash code. Show and
 * ShowDialog register a form and then display it. Registration hooks FormClosed so a closing form
 * removes its own entry. CloseWindows closes whatever is still registered.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    public class TestingWindowManager
    {
        #region 单例
        static private TestingWindowManager _instance;
        /// <summary>
        /// Creates the manager on the first call and returns that same instance afterward.
        /// </summary>
        static public TestingWindowManager GetInstance()
        {
            if (_instance == null)
            {
                _instance = new TestingWindowManager();
            }

            return _instance;
        }
        #endregion 

        #region 成员变量
        private Dictionary<int, Form> _hash_window_map = new Dictionary<int, Form>();
        #endregion 

        #region 构造函数
        private TestingWindowManager()
        {
        }
        #endregion 相关函数

        /// <summary>
        /// 窗口关闭回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            if (_hash_window_map.ContainsKey(sender.GetHashCode()))
            {
                // This is how a closed window is forgotten, whether it was closed by the user or
                // by CloseWindows.
                _hash_window_map.Remove(sender.GetHashCode());
            }
        }

        #region 公共函数
        /// <summary>
        /// 注册窗口
        /// </summary>
        /// <param name="form"></param>
        public void RegistWindow(Form form)
        {
            // The assert runs only in debug builds; otherwise a duplicate key makes Add throw,
            // after the handler is already attached.
            Debug.Assert(!_hash_window_map.ContainsKey(form.GetHashCode()));
            form.FormClosed += new FormClosedEventHandler(OnFormClosed);
            _hash_window_map.Add(form.GetHashCode(), form);
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="form"></param>
        public void Show(Form form)
        {
            RegistWindow(form);

            form.Show();
        }


        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public DialogResult ShowDialog(Form form)
        {
            RegistWindow(form);

            // This blocks until the dialog closes, and by then OnFormClosed has removed its entry.
            return form.ShowDialog();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void CloseWindows()
        {
            // Closing a form runs OnFormClosed, which removes entries, so the loop walks a copy
            // rather than the live dictionary.
            List<Form> tmp_forms = new List<Form>(_hash_window_map.Values);

            foreach (Form form in tmp_forms)
            {
                form.Close();
            }
        }
        #endregion 相关函数
    }
}
