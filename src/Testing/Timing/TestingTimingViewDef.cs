using ETestPlatform.Infrastructure.DataType;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timing
{
    /// <summary> 
    /// 测试时间表现层界面定义类。
    /// </summary>
    public class TestingTimingViewDef
    {
        /// <summary> 
        /// 关闭处理。
        /// </summary>    
        public delegate void CloseHandler();

        /// <summary> 
        /// 获取视图句柄处理。
        /// </summary> 
        /// <returns> 视图句柄。 </returns>   
        public delegate object GetViewHandleHandler();

        /// <summary> 
        /// 视图是否已打开处理。
        /// </summary> 
        /// <returns> 已打开返加True；否则，返回False。 </returns>    
        public delegate bool IsOpenningHandler();

        /// <summary> 
        /// 打开处理。
        /// </summary>   
        public delegate void OpenHandler();

        /// <summary> 
        /// 设置剩余时间处理。
        /// </summary> 
        /// <params name="remain"> 剩余时间。 </params>    
        public delegate void SetRemainHandler(TimeValue remain);

        /// <summary> 
        /// 设置文本处理。
        /// </summary> 
        /// <params name="text"> 待设置的文本。 </params>    
        public delegate void SetTextHandler(string text);
    }
}
