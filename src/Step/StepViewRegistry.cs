/*
 * Keeps step view families keyed by their Name, so a family registered with Regist can later be
 * found with GetByName.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Step
{
    using System.Collections.Generic;

    /// <summary>
    /// 步进界面族注册器（按名称）
    /// </summary>
    public class StepViewRegistry
    {
        private Dictionary<string, StepViewFamily> registry = null;
        public StepViewRegistry()
        {
            registry = new Dictionary<string, StepViewFamily>();
        }

        /// <summary>
        /// 注册界面族；同名的族被替换
        /// </summary>
        public void Regist(StepViewFamily family)
        {
            // The indexer replaces an existing family of the same name; a null Name throws.
            registry[family.Name] = family;
        }

        /// <summary>
        /// 按名称取得界面族，未注册时返回null
        /// </summary>
        public StepViewFamily GetByName(string name)
        {
            StepViewFamily family;
            // Null is checked first because TryGetValue throws on a null key.
            if (name == null || !registry.TryGetValue(name, out family))
            {
                return null;
            }
            return family;
        }
    }
}
