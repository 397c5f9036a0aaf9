using System;
using System.Linq;
using CommonInterface;
using Xunit;

namespace Backend.Tests.CommonInterface
{
    public class TypesTests
    {
        /// <summary>The interface protocols are cast between the two enums (registry, interfaces table, log, support address).</summary>
        [Fact]
        public void TheProtocolsHaveLormeRasNumbers()
        {
            var lormeRa = typeof(global::LormeRa.Constant.Protocol);
            foreach (string name in Enum.GetNames(typeof(Types.Protocol)).Where(n => Enum.IsDefined(lormeRa, n)))
                Assert.Equal((int)Enum.Parse(lormeRa, name), (int)Enum.Parse(typeof(Types.Protocol), name));
        }
    }
}
