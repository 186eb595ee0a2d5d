/*
 * Represents a duration as a number plus a unit, and converts between milliseconds, seconds and
 * minutes by going through milliseconds. Instances do not change after construction because the
 * setters are protected. ConvertTo returns a new value instead of altering this one. Zero is a
 * shared instance of 0 seconds.
 */
using System;

namespace ETestPlatform.Infrastructure.DataType
{
    /// <summary>
    /// 带单位的时间值。
    /// </summary>
    public class TimeValue
    {
        #region 静态字段
        /// <summary>
        /// 零秒。
        /// </summary>
        public static readonly TimeValue Zero = new TimeValue(0, TimeValueUnit.Second);
        #endregion

        #region 构造函数
        /// <summary>
        /// 以数值和单位初始化时间值。
        /// </summary>
        /// <param name="value">数值。</param>
        /// <param name="unit">单位。</param>
        public TimeValue(double value, TimeValueUnit unit)
        {
            this.Value = value;
            this.Unit = unit;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 数值。
        /// </summary>
        public double Value
        {
            get;
            protected set;
        }

        /// <summary>
        /// 单位。
        /// </summary>
        public TimeValueUnit Unit
        {
            get;
            protected set;
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 换算为以指定单位表示的时间值。
        /// </summary>
        /// <param name="unit">目标单位。</param>
        /// <returns>新的时间值，表示同一段时间。</returns>
        public TimeValue ConvertTo(TimeValueUnit unit)
        {
            // For example, 1.5 minutes is 1.5 × 60000 = 90000 ms, and converting that to seconds
            // gives 90000 / 1000 = 90.
            double milliseconds = this.Value * GetMilliseconds(this.Unit);
            return new TimeValue(milliseconds / GetMilliseconds(unit), unit);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 一个单位所含的毫秒数。
        /// </summary>
        private static double GetMilliseconds(TimeValueUnit unit)
        {
            // Only the three declared units are mapped. Any other TimeValueUnit value, such as one
            // cast from an integer, throws ArgumentOutOfRangeException, whether it is the source
            // unit or the target unit.
            switch (unit)
            {
                case TimeValueUnit.Millisecond:
                    return 1;
                case TimeValueUnit.Second:
                    return 1000;
                case TimeValueUnit.Minute:
                    return 60 * 1000;
                default:
                    throw new ArgumentOutOfRangeException("unit");
            }
        }
        #endregion
    }
}
