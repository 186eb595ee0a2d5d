/*
 * Wraps a three-valued answer state (None, Yes, No) in a class. Three shared static instances
 * cover each value, so callers can compare or pass them without constructing new ones. The State
 * setter is protected, so only this class or a subclass can change the value after construction.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation
{
    /// <summary>
    /// 答题状态结果类
    /// </summary>
    public class CBTPresViewResult
    {
        public CBTPresViewResult(VRState state)
        {
            this.State = state;
        }

        #region Const states

        /// <summary>
        /// None
        /// </summary>
        public static readonly CBTPresViewResult None = new CBTPresViewResult(VRState.None);

        /// <summary>
        /// Yes
        /// </summary>
        public static readonly CBTPresViewResult Yes = new CBTPresViewResult(VRState.Yes);

        /// <summary>
        /// No
        /// </summary>
        public static readonly CBTPresViewResult No = new CBTPresViewResult(VRState.No);

        #endregion


        #region Public properties

        private VRState state;

        /// <summary>
        /// 状态值
        /// </summary>
        public VRState State
        {
            get { return state; }
            // Protected, so outside code can only read State; it is fixed by the constructor
            // unless a subclass changes it.
            protected set { state = value; }
        }
        #endregion



        #region Public class and enum

        /// <summary>
        /// 状态值
        /// </summary>
        public enum VRState
        { None, Yes, No };
        #endregion
    }
}
