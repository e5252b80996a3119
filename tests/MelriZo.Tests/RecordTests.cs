/*
 * Tests two records. The first is a font record whose type is a set of bit flags in FontAttrib.
 * The second is a hatch parameter record with constructor defaults, int flags read as booleans,
 * and a fixed unmanaged layout of 120 bytes.
 */
using System.Runtime.InteropServices;
using Xunit;

namespace MelriZo
{
    public class RecordTests
    {
        [Fact]
        public void FontRecordAnswersForEachTypeBit()
        {
            Ez3FontRecord font = new Ez3FontRecord("Arial", Ez3FontRecord.FONT_ATB_TYPE_TTF);
            Assert.True(font.IsTTF);
            Assert.False(font.IsJSF);

            font.FontAttrib = Ez3FontRecord.FONT_ATB_TYPE_SHX;
            Assert.True(font.IsSHX);
            Assert.False(font.IsTTF);
        }

        [Fact]
        public void FontRecordWithTwoTypeBitsAnswersForBoth()
        {
            // Two type bits are combined with OR. Each Is property tests only its own bit, so JSF
            // and BCF read true and the others read false.
            Ez3FontRecord font = new Ez3FontRecord("f", Ez3FontRecord.FONT_ATB_TYPE_JSF | Ez3FontRecord.FONT_ATB_TYPE_BCF);

            Assert.True(font.IsJSF);
            Assert.True(font.IsBCF);
            Assert.False(font.IsTTF);
            Assert.False(font.IsDMF);
            Assert.False(font.IsSHX);
        }

        [Fact]
        public void HatchParamFillsDefaultsAndFlags()
        {
            // The constructor sets the record size to 120, line distance to 1.0, rotate angle to
            // 10.0, hatch angle to 0 and pen to 0. Its argument sets only the enable flag.
            Ez3HatchParam hatch = new Ez3HatchParam(true);
            Assert.Equal(120, hatch.m_nHatchParamSize);
            Assert.Equal(1.0, hatch.m_dHatchLineDist);
            Assert.Equal(10.0, hatch.m_dHatchRotateAngle);
            Assert.Equal(0.0, hatch.m_dHatchAngle);
            Assert.Equal(0, hatch.m_nPenNo);
            Assert.True(hatch.IsEnableHatch());
            Assert.False(new Ez3HatchParam(false).IsEnableHatch());

            hatch.SetCross(true);
            Assert.Equal(1, hatch.m_bCross);
            hatch.SetEnableHatch(false);
            Assert.Equal(0, hatch.m_bEnableHatch);
            // A raw value of 2 still reads as enabled, because the flag check tests for nonzero.
            hatch.m_bEnableAutoRotate = 2;
            Assert.True(hatch.IsEnableAutoRotate());
        }

        [Fact]
        public void HatchParamMarshalsTo120Bytes()
        {
            // The marshalled size of 120 matches the m_nHatchParamSize value the constructor
            // writes. The size field sits first at offset 0, and the line distance sits at offset
            // 40.
            Assert.Equal(120, Marshal.SizeOf(typeof(Ez3HatchParam)));
            Assert.Equal(0, (int)Marshal.OffsetOf(typeof(Ez3HatchParam), "m_nHatchParamSize"));
            Assert.Equal(40, (int)Marshal.OffsetOf(typeof(Ez3HatchParam), "m_dHatchLineDist"));
        }
    }
}
