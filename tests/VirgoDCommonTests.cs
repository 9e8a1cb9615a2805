/*
 * Checks that EfemConstant maps EfemOperation values to command text and back. It also fixes the
 * numbers and defaults of the shared enums and name constants, so renumbering or reordering them
 * fails a test.
 */
using System;
using System.Linq;
using Virgo_DCommon;
using Xunit;

namespace Libraries.Tests
{
    public class VirgoDCommonTests
    {
        [Fact]
        public void OperationTextTranslatesBothWays()
        {
            Assert.Equal("LOAD", EfemConstant.OperationString[EfemOperation.Pick]);
            Assert.Equal(EfemOperation.Pick, EfemConstant.ToOperation("LOAD"));

            // This round trip over every entry also fails if two operations share one text, since
            // ToOperation can return only one of them.
            foreach (var item in EfemConstant.OperationString)
                Assert.Equal(item.Key, EfemConstant.ToOperation(item.Value));
        }

        [Fact]
        public void ToOperationRefusesUnmatchedWrongCaseAndNullText()
        {
            Assert.Throws<ApplicationException>(() => EfemConstant.ToOperation("RETRACT"));
            // Matching is case-sensitive: "load" fails even though "LOAD" works.
            Assert.Throws<ApplicationException>(() => EfemConstant.ToOperation("load"));
            Assert.Throws<ApplicationException>(() => EfemConstant.ToOperation(null));
        }

        [Fact]
        public void IdentifiersKeepTheirPromisedNumbers()
        {
            // Each enum must be numbered exactly 0 up to its count minus one, with no gaps.
            Assert.Equal(Enumerable.Range(0, 48), Enum.GetValues<Virgo_DDevice>().Select(d => (int)d));
            Assert.Equal(Enumerable.Range(0, 52), Enum.GetValues<RtOperation>().Select(o => (int)o));
            Assert.Equal(27, (int)RtOperation.StartAutoRun);
            Assert.Equal(51, (int)RtOperation.JobTmRecovered);

            Assert.Equal(MovementPosition.Unknown, default(MovementPosition));
            Assert.Equal(FAControlState.Unknown, default(FAControlState));
            // No FASpoolingState member has the value 0, so its default is not a named value.
            Assert.False(Enum.IsDefined(default(FASpoolingState)));
            Assert.Equal(ClusterModuleName.EfemRobot, DeviceName.EfemRobot);
            Assert.Equal("System.CreateJob", InvokeName.System_CreateJob);
        }
    }
}
