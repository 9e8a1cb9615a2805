/*
 * Pins down how SCValue behaves. SetKeys chooses which keys are tracked, and a key is a section
 * name, an underscore and a property name, so System_RobotSpeed reaches sc.System.RobotSpeed.
 * Update applies either text, parsed to each property's type, or already-typed objects, and only
 * to tracked keys. GetKeys and GetValue then report the tracked set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Torrozo.Core.RT.SCCore;
using Xunit;

namespace Libraries.Tests
{
    public class SCValueTests
    {
        [Fact]
        public void SetKeysMapsOnlyListedKeysThatNameAProperty()
        {
            var sc = new SCValue();
            // Only the first key names both an existing section and an existing property, so the
            // other two are dropped.
            sc.SetKeys(new List<string> { "System_RobotSpeed", "System_NoSuchProperty", "Other_RobotSpeed" });

            Assert.Equal(new[] { "System_RobotSpeed" }, sc.GetKeys());
        }

        [Fact]
        public void GetKeysIsEmptyBeforeSetKeysAndASecondSetKeysReplacesTheSet()
        {
            var sc = new SCValue();
            Assert.Empty(sc.GetKeys());

            sc.SetKeys(new List<string> { "System_RobotSpeed" });
            sc.SetKeys(new List<string> { "System_Language" });

            Assert.Equal(new[] { "System_Language" }, sc.GetKeys());
        }

        [Fact]
        public void UpdateFromTextConvertsToEachPropertyType()
        {
            // This fixes '.' as the decimal separator, so "1.5" parses the same on any machine.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var sc = new SCValue();
            sc.SetKeys(new List<string> { "System_RobotSpeed", "System_AlignerReadAngle", "System_Blade1Enable", "System_ReaderJob1Main" });

            sc.Update("System_RobotSpeed", "50");
            sc.Update("System_AlignerReadAngle", "1.5");
            sc.Update("System_Blade1Enable", "true");
            sc.Update("System_ReaderJob1Main", "job1");

            Assert.Equal(50, sc.System.RobotSpeed);
            Assert.Equal(1.5, sc.System.AlignerReadAngle);
            Assert.True(sc.System.Blade1Enable);
            Assert.Equal("job1", sc.System.ReaderJob1Main);
        }

        [Fact]
        public void UpdateFromTextIgnoresUnknownKeysRejectsBadTextAndTakesNullAsDefault()
        {
            var sc = new SCValue();
            sc.SetKeys(new List<string> { "System_RobotSpeed", "System_Blade1Enable" });
            // These values are set directly so the test can show that a rejected update leaves
            // them unchanged and that null resets them.
            sc.System.RobotSpeed = 7;
            sc.System.Blade1Enable = true;

            // Language was never passed to SetKeys, so this update is skipped rather than applied
            // or rejected.
            sc.Update("System_Language", "3");
            Assert.Equal(0, sc.System.Language);

            Assert.Throws<FormatException>(() => sc.Update("System_RobotSpeed", "fast"));
            Assert.Throws<FormatException>(() => sc.Update("System_Blade1Enable", "yes"));
            Assert.Equal(7, sc.System.RobotSpeed);

            // Null text sets the type's default: 0 for int and false for bool.
            sc.Update("System_RobotSpeed", null);
            sc.Update("System_Blade1Enable", null);
            Assert.Equal(0, sc.System.RobotSpeed);
            Assert.False(sc.System.Blade1Enable);
        }

        [Fact]
        public void UpdateWithTypedValuesAssignsThemAndGetValueReturnsACopy()
        {
            var sc = new SCValue();
            sc.SetKeys(new List<string> { "System_RobotSpeed", "System_AlignerDefaultAngle" });

            sc.Update(new Dictionary<string, object> { { "System_RobotSpeed", 80 }, { "System_AlignerDefaultAngle", 2.5 } });
            var values = sc.GetValue();
            // Changing the returned dictionary must not reach the object; this is checked by the
            // next two asserts.
            values["System_RobotSpeed"] = 1;

            Assert.Equal(80, sc.System.RobotSpeed);
            Assert.Equal(new Dictionary<string, object> { { "System_RobotSpeed", 80 }, { "System_AlignerDefaultAngle", 2.5 } }, sc.GetValue());
        }

        [Fact]
        public void UpdateWithTypedValuesSkipsUnknownKeysAndNullAndRejectsAWrongType()
        {
            var sc = new SCValue();
            sc.SetKeys(new List<string> { "System_RobotSpeed" });

            // A null dictionary does nothing instead of throwing.
            sc.Update((Dictionary<string, object>)null);
            sc.Update(new Dictionary<string, object> { { "System_Language", 2 } });
            Assert.Equal(0, sc.System.Language);

            // Unlike the text overload, typed values are not converted: the string "80" for an int
            // property throws, and the property keeps 0.
            Assert.Throws<ArgumentException>(() => sc.Update(new Dictionary<string, object> { { "System_RobotSpeed", "80" } }));
            Assert.Equal(0, sc.System.RobotSpeed);
        }
    }
}
