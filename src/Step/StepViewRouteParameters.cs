namespace ETestPlatform.SubSystem.CBT.Presentation.Step
{
    using System.Collections.Generic;

    /// <summary>
    /// 步进界面之间传递的参数集合（参数名 → 参数值）
    /// </summary>
    public class StepViewRouteParameters : Dictionary<string, object>
    {
    }
}
