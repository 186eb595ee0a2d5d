/*
 * Checks the control registry's per-instance bookkeeping, its per-type static current value, and
 * the control lock's state across Lock, UnLoak and Dispose.
 */
using System.Windows.Forms;
using Xunit;
using ETestPlatform.SubSystem.CBT.Presentation.Common;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Common
{
    public class ControlRegistryTests
    {
        [Fact]
        public void RegistUnRegistAndClear()
        {
            ControlRegistry<Form> registry = new ControlRegistry<Form>();
            Form form = new Form();

            registry.Regist(form);
            // The same form is registered twice, yet the first UnRegist returns true and the next
            // returns false, so a duplicate registration leaves no second entry behind.
            registry.Regist(form);
            registry.Current = form;
            Assert.True(registry.UnRegist(form));
            Assert.False(registry.UnRegist(form));

            registry.Regist(form);
            // Clear both empties the registry and resets Current to null.
            registry.Clear();
            Assert.Null(registry.Current);
            Assert.False(registry.UnRegist(form));
        }

        [Fact]
        public void GlobalCurrent()
        {
            // GlobalCurrent is static for each type argument, so this value is shared by every
            // test that uses ControlRegistry<Panel>; clearing it at the end leaves it unset.
            ControlRegistry<Panel>.GlobalCurrent = new Panel();
            Assert.True(ControlRegistry<Panel>.ExistsGlobalCurrent());

            ControlRegistry<Panel>.ClearGlobalCurrent();
            Assert.False(ControlRegistry<Panel>.ExistsGlobalCurrent());
        }

        [Fact]
        public void ControlLock_LockUnLoakDispose()
        {
            ControlLock controlLock = new ControlLock();
            Assert.False(controlLock.IsLocking());

            controlLock.Lock();
            Assert.True(controlLock.IsLocking());
            controlLock.UnLoak();
            Assert.False(controlLock.IsLocking());

            controlLock.Lock();
            // Dispose releases a held lock, the same as UnLoak.
            controlLock.Dispose();
            Assert.False(controlLock.IsLocking());
        }
    }
}
