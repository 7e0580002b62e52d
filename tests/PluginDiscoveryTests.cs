/*
 * Tests plug-in discovery: among this assembly's types only MarkedAxisFactory carries
 * [DisplayPlugin], and the host creates it by reflection and calls it through IAxisFactory.
 */
using System;
using Xunit;

namespace DisplayInterfaces.Tests
{
    /// <summary>
    /// Returns the style it is asked for, standing in for the axis it would make.
    /// </summary>
    [DisplayPlugin]
    public class MarkedAxisFactory : IAxisFactory
    {
        public object GetAxisObject(DisplayAxisStyles Style)
        {
            return Style;
        }
    }

    public class UnmarkedAxisFactory : IAxisFactory
    {
        public object GetAxisObject(DisplayAxisStyles Style)
        {
            return null;
        }
    }

    public class PluginDiscoveryTests
    {
        [Fact]
        public void HostFindsOnlyMarkedClassesAndUsesThemThroughTheirInterface()
        {
            // Assert.Single fails unless exactly one type in this assembly is marked, so adding a
            // second marked class breaks this test.
            Type pluginType = Assert.Single(typeof(PluginDiscoveryTests).Assembly.GetTypes(),
                                            candidate => candidate.IsDefined(typeof(DisplayPlugin), false));
            Assert.Equal(typeof(MarkedAxisFactory), pluginType);

            IAxisFactory factory = (IAxisFactory)Activator.CreateInstance(pluginType);
            // Getting Log back for Log shows the call reached MarkedAxisFactory's own method.
            Assert.Equal(DisplayAxisStyles.Log, factory.GetAxisObject(DisplayAxisStyles.Log));
        }
    }
}
