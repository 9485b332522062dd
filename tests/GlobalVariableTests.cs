/*
 * A fresh GUID name is new at the first call and held at the second, since the first mutex is
 * kept. Tests run one at a time because they share statics, the registry and AppData.
 */
using System;
using jGlobalVariable;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELSANIX.Tests
{
    public class GlobalVariableTests
    {
        [Fact]
        public void IsMutexDataExist_ReportsANameAlreadyHeld()
        {
            string strName = "EZ-SEE-" + Guid.NewGuid().ToString("N");
            Assert.False(UserDefineFuc.IsMutexDataExist(strName));
            Assert.True(UserDefineFuc.IsMutexDataExist(strName));
        }
    }
}
