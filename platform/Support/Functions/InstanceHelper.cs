using System;
using System.Reflection;

namespace ETestPlatform.Support.Functions
{
    /// <summary>
    /// 按程序集名与类型全名创建对象实例的帮助类。
    /// </summary>
    public static class InstanceHelper
    {
        /// <summary>
        /// 加载指定的程序集，以类型的无参构造函数创建实例，并转换为 <typeparamref name="T"/>。
        /// </summary>
        /// <typeparam name="T">返回的实例类型。</typeparam>
        /// <param name="typeAssemblyName">类型所在程序集的名称。</param>
        /// <param name="typeFullName">类型的全名。</param>
        /// <returns>新创建的实例。</returns>
        /// <exception cref="TypeLoadException">程序集中不存在指定的类型。</exception>
        /// <exception cref="InvalidCastException">创建的实例不能转换为 <typeparamref name="T"/>。</exception>
        public static T Create<T>(string typeAssemblyName, string typeFullName)
        {
            Assembly assembly = Assembly.Load(typeAssemblyName);
            Type type = assembly.GetType(typeFullName, true);

            return (T)Activator.CreateInstance(type);
        }
    }
}
