/*
 * Holds a step name together with a type's full name and assembly name, which together identify
 * the screen type to load for that step.
 */
using ETestPlatform.SubSystem.CBT.Presentation.Signing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Step
{
    public class StepViewFamily
    {
        /// <summary>
        /// Only the constructor sets this, while the type and assembly names can still be
        /// reassigned afterwards.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }
        public string TypeFullName
        {
            get;
            set;
        }
        public string TypeAssemblyName
        {
            get; set;
        }

        /// <summary>
        /// Stores the arguments as given, with no checks for null or empty values.
        /// </summary>
        public StepViewFamily(string name, string typeFullName, string typeAssemblyName)
        {
            this.Name = name;
            this.TypeFullName = typeFullName;
            this.TypeAssemblyName = typeAssemblyName;
        }
    }
}
