/*
 * Tests the marker settings class, whose typed properties read and write three backing arrays of
 * ints, doubles and strings. They pin the slot each property uses and how booleans and enums are
 * stored. They check that Clone and the table properties copy rather than share. They also cover
 * the two-way mapping between fiber laser codes and names, and how ChangeUnit rescales lengths
 * between units 0 and 1.
 */
using Xunit;

namespace MelriZo
{
    public class MarkerCfgTests
    {
        [Fact]
        public void PropertiesUseTheirOwnSlots()
        {
            MarkerCfg cfg = new MarkerCfg();
            // Each assignment goes to its own slot. The asserts below check the indexes, and that
            // true is stored as 1 and the enum values FIBER and JPT as 2 and 7.
            cfg.GalvoX = 3;
            cfg.GalvoXRev = true;
            cfg.EnHardFly2 = true;
            cfg.LaserType = LaserTypeEnum.FIBER;
            cfg.FiberType = FiberTypeEnum.JPT;
            cfg.FieldSize = 110.0;
            cfg.FlyMulti2 = 1.5;
            cfg.PassWord = "p";
            cfg.strWaitForHost = "h";

            Assert.Equal(3, cfg.m_pParamI[1]);
            Assert.Equal(1, cfg.m_pParamI[2]);
            Assert.Equal(1, cfg.m_pParamI[128]);
            Assert.Equal(2, cfg.m_pParamI[6]);
            Assert.Equal(7, cfg.m_pParamI[20]);
            Assert.Equal(110.0, cfg.m_pParamD[0]);
            Assert.Equal(1.5, cfg.m_pParamD[66]);
            Assert.Equal("p", cfg.m_pParamS[0]);
            Assert.Equal("h", cfg.m_pParamS[14]);
            Assert.Equal(FiberTypeEnum.JPT, cfg.FiberType);

            // Setting false must write 0 into the same slot instead of leaving the earlier 1.
            cfg.GalvoXRev = false;
            Assert.Equal(0, cfg.m_pParamI[2]);
        }

        [Fact]
        public void BoolPropertyReadsAnyNonzeroSlotAsTrue()
        {
            MarkerCfg cfg = new MarkerCfg();
            // Writes 2 straight into the slot to show that the getter tests for nonzero, not for
            // equality with 1.
            cfg.m_pParamI[64] = 2;

            Assert.True(cfg.EnablePassWord);
        }

        [Fact]
        public void CloneCanBeChangedWithoutChangingTheOriginal()
        {
            MarkerCfg a = new MarkerCfg();
            a.FieldSize = 100.0;
            a.GalvoX = 4;
            a.PassWord = "p";

            // The writes to b below must not appear through a, so Clone has to give b its own
            // backing arrays.
            MarkerCfg b = a.Clone();
            Assert.Equal(100.0, b.FieldSize);
            Assert.Equal(4, b.GalvoX);
            Assert.Equal("p", b.PassWord);

            b.FieldSize = 50.0;
            b.GalvoX = 5;
            b.PassWord = "q";
            Assert.Equal(100.0, a.FieldSize);
            Assert.Equal(4, a.GalvoX);
            Assert.Equal("p", a.PassWord);
        }

        [Fact]
        public void FiberLaserCodesTurnIntoNamesAndBack()
        {
            // Every code from 0 to 10 must map to a name that maps back to the same code, so the
            // 11 names cannot repeat.
            Assert.Equal(11, MarkerCfg.FiberLaserType.Length);
            for (int i = 0; i <= 10; i++)
            {
                Assert.Equal(i, MarkerCfg.GetFiberLaserType(MarkerCfg.GetFiberLaserTypeName(i)));
            }
        }

        /// <summary>
        /// Codes past the table, such as 11, and negative codes, such as -1, fall back to the
        /// IPG_YLP name.
        /// </summary>
        [Theory]
        [InlineData(2, "RAYCUS")]
        [InlineData(5, "MANLIGHT_P")]
        [InlineData(8, "EO")]
        [InlineData(9, "QUANTEL_M20EG")]
        [InlineData(10, "QUANTEL_M30EG")]
        [InlineData(11, "IPG_YLP")]
        [InlineData(-1, "IPG_YLP")]
        public void FiberLaserNameForEachBranch(int nType, string strName)
        {
            Assert.Equal(strName, MarkerCfg.GetFiberLaserTypeName(nType));
        }

        [Theory]
        [InlineData("ipg_ylp")]
        [InlineData(null)]
        public void FiberLaserTypeOfUnknownNameIsMinusOne(string strName)
        {
            Assert.Equal(-1, MarkerCfg.GetFiberLaserType(strName));
        }

        [Fact]
        public void ChangeUnitScalesTheLengths()
        {
            MarkerCfg cfg = new MarkerCfg();
            // Every value is a multiple of 25.4 divided by ten, so unit 1 gives round numbers: 254
            // becomes 10 and 127 becomes 5.
            cfg.FieldSize = 254.0;
            cfg.FieldOffsetX = 25.4;
            cfg.FieldOffsetY = 50.8;
            cfg.AfterX = 2.54;
            cfg.AfterY = 5.08;
            cfg.AfterZ = 7.62;
            cfg.ArcTol = 0.254;
            cfg.MinLineLength = 0.508;
            cfg.MinSpeed = 127.0;
            cfg.MaxSpeed = 2540.0;
            cfg.RedSpeed = 508.0;
            cfg.RedOffsetX = 12.7;
            cfg.RedOffsetY = 76.2;

            cfg.ChangeUnit(1);
            Assert.Equal(1, cfg.UnitType);
            double[] inch = { cfg.FieldSize, cfg.FieldOffsetX, cfg.FieldOffsetY, cfg.AfterX, cfg.AfterY,
                              cfg.AfterZ, cfg.ArcTol, cfg.MinLineLength, cfg.MinSpeed, cfg.MaxSpeed,
                              cfg.RedSpeed, cfg.RedOffsetX, cfg.RedOffsetY };
            double[] expected = { 10.0, 1.0, 2.0, 0.1, 0.2, 0.3, 0.01, 0.02, 5.0, 100.0, 20.0, 0.5, 3.0 };
            for (int i = 0; i < expected.Length; i++)
            {
                // The comparison allows 9 decimal places because dividing by 25.4 is not exact in
                // floating point.
                Assert.Equal(expected[i], inch[i], 9);
            }

            // Going back to unit 0 multiplies by 25.4 again, restoring the starting values within
            // rounding.
            cfg.ChangeUnit(0);
            Assert.Equal(254.0, cfg.FieldSize, 9);
            Assert.Equal(76.2, cfg.RedOffsetY, 9);
        }

        [Fact]
        public void ChangeUnitToTheSameUnitAndNonLengthsKeepTheirValues()
        {
            MarkerCfg cfg = new MarkerCfg();
            cfg.FieldSize = 100.0;
            cfg.FieldAngle = 30.0;
            cfg.MaxFreq = 50.0;
            cfg.RedScaleX = 1.2;
            cfg.FlyMulti = 2.0;

            // A request for the unit already in use leaves values alone. Here 0 to 0 keeps exactly
            // 100, and the repeated ChangeUnit(1) divides only once, giving 100/25.4 and not
            // 100/645.16.
            cfg.ChangeUnit(0);
            Assert.Equal(100.0, cfg.FieldSize);

            cfg.ChangeUnit(1);
            cfg.ChangeUnit(1);
            Assert.Equal(100.0 / 25.4, cfg.FieldSize, 9);
            // Angles, frequencies, scale factors and fly multipliers are not lengths, so they keep
            // their values across the switch.
            Assert.Equal(30.0, cfg.FieldAngle);
            Assert.Equal(50.0, cfg.MaxFreq);
            Assert.Equal(1.2, cfg.RedScaleX);
            Assert.Equal(2.0, cfg.FlyMulti);
        }

        [Fact]
        public void TablesStoreEveryEntryAndReadAsCopies()
        {
            MarkerCfg cfg = new MarkerCfg();
            // The current map has 11 rows of two columns, the power map 11 entries and the stop
            // messages 8. The values differ from entry to entry, so a misplaced entry fails the
            // comparison.
            double[,] cur = new double[11, 2];
            double[] power = new double[11];
            for (int i = 0; i < 11; i++)
            {
                cur[i, 0] = i + 1;
                cur[i, 1] = 100 + i;
                power[i] = 10 * i;
            }
            string[] msg = { "a", "b", "c", "d", "e", "f", "g", "h" };
            cfg.YagFpkMinV = 0.5;

            cfg.YagCurrentmap = cur;
            cfg.PowerMap = power;
            cfg.StopMessage = msg;

            Assert.Equal(cur, cfg.YagCurrentmap);
            Assert.Equal(power, cfg.PowerMap);
            Assert.Equal(msg, cfg.StopMessage);
            Assert.Equal(0.5, cfg.YagFpkMinV);

            // These writes hit the arrays returned by the getters. The stored values stay 30, 103
            // and d, which shows that each getter hands out a copy.
            cfg.PowerMap[3] = -1.0;
            cfg.YagCurrentmap[3, 1] = -1.0;
            cfg.StopMessage[3] = "x";
            Assert.Equal(30.0, cfg.PowerMap[3]);
            Assert.Equal(103.0, cfg.YagCurrentmap[3, 1]);
            Assert.Equal("d", cfg.StopMessage[3]);
        }

        [Fact]
        public void NullCurrentMapKeepsTheStoredMap()
        {
            MarkerCfg cfg = new MarkerCfg();
            double[,] cur = new double[11, 2];
            cur[10, 1] = 7.0;
            cfg.YagCurrentmap = cur;

            // Assigning null is ignored instead of clearing the map, so the earlier 11 by 2 array
            // is still returned.
            cfg.YagCurrentmap = null;

            Assert.Equal(cur, cfg.YagCurrentmap);
        }
    }
}
