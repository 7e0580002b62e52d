using Xunit;

namespace DisplayInterfaces.Tests
{
    public class StoredCodeTests
    {
        /// <summary>
        /// Plug-ins and their host store these types as ints, so a moved member changes every
        /// stored value.
        /// </summary>
        [Fact]
        public void StoredCodesKeepTheirValues()
        {
            Assert.Equal(0, (int)ScaleRangeTypes.PreventScaleAboveRange);
            Assert.Equal(3, (int)DisplayAxisStyles.Time);
            Assert.Equal(4, (int)DisplayCurveStyles.LinearControlChart);
            Assert.Equal(2, (int)DisplayAxisTypes.YAxisRight);
            Assert.Equal(16, (int)DisplayToolTypes.RollZoom_PeakHeight);
            Assert.Equal(5, (int)XAxisSplitTypes.ElectronVoltXAxis);
        }
    }
}
