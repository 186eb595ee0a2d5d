/*
 * Keeps a per-instance table of controls of type T, keyed by each control's hash code, with an
 * instance-level Current and a static GlobalCurrent that callers set themselves. Registering and
 * unregistering change only the table. Clear empties the table and resets Current but leaves
 * GlobalCurrent alone.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Common
{
    /// <summary>
    /// Winform界面对象全局唯一注册器
    /// </summary>
    public class ControlRegistry<T> where T : Control
    {
        /// <summary>
        /// Keys are the controls' hash codes, not the controls themselves.
        /// </summary>
        private Dictionary<int, T> registry = null;
        public ControlRegistry()
        {
            registry = new Dictionary<int, T>();
        }

        /// <summary>
        /// 当前注册的全局窗口
        /// </summary>
        public static T GlobalCurrent
        {
            // This property is static, so every registry with the same T shares one value, and
            // each different T gets its own.
            get;set;
        }
        /// <summary>
        /// 当前是否存在注册的全局窗口
        /// </summary>
        public static bool ExistsGlobalCurrent()
        {
            return GlobalCurrent != null;
        }
        /// <summary>
        /// 清除全局窗口
        /// </summary>
        public static void ClearGlobalCurrent()
        {
            GlobalCurrent = default(T);
        }
        /// <summary>
        /// 当前激活的本实例注册窗口
        /// </summary>
        public T Current
        {
            get;set;
        }
        /// <summary>
        /// 清除该容器所有注册窗口
        /// </summary>
        public void Clear()
        {
            registry.Clear();
            // T is constrained to Control, so default(T) here is null.
            Current = default(T);
        }
        /// <summary>
        /// 注册窗口
        /// </summary>
        public void Regist(T obj)
        {
            // A null obj throws here before the table is touched. Registering the same control
            // twice leaves a single entry.
            int hashcode = obj.GetHashCode();
            if (registry.ContainsKey(hashcode))
            {
                registry[hashcode] = obj;
            }
            else
            {
                registry.Add(hashcode, obj);
            }
        }
        /// <summary>
        /// 撤销注册窗口
        /// </summary>
        public bool UnRegist(T obj)
        {
            int hashcode = obj.GetHashCode();
            // Returns false when no entry has this control's hash code.
            return registry.Remove(hashcode);
        }

    }
}
