/*
 * Builds one marker settings object and prints its length fields three times: in the starting
 * unit, after ChangeUnit(1), and after ChangeUnit(0). It then prints every fiber laser name by
 * index and the state of a font record and a hatch parameter record.
 */
using System;
using MelriZo;

namespace MelriZo.Example
{
    // A caller of the library: sets up marker settings, switches their unit and shows the records.
    internal static class Program
    {
        private static void PrintLengths(MarkerCfg cfg)
        {
            // Prints the length fields that ChangeUnit rescales, with up to three decimals so the
            // converted values stay readable.
            Console.WriteLine("unit {0}: field size {1:0.###}, offset ({2:0.###}, {3:0.###}), max speed {4:0.###}",
                cfg.UnitType, cfg.FieldSize, cfg.FieldOffsetX, cfg.FieldOffsetY, cfg.MaxSpeed);
        }

        private static void Main()
        {
            MarkerCfg cfg = new MarkerCfg();
            cfg.LaserType = LaserTypeEnum.FIBER;
            cfg.FieldSize = 110.0;
            cfg.FieldOffsetX = 2.54;
            cfg.FieldOffsetY = -5.08;
            cfg.MaxSpeed = 5000.0;
            Console.WriteLine("laser type {0}", cfg.LaserType);
            PrintLengths(cfg);
            // Unit 1 divides these lengths by 25.4, so 110 becomes about 4.331. Switching back to
            // unit 0 restores 110.
            cfg.ChangeUnit(1);
            PrintLengths(cfg);
            cfg.ChangeUnit(0);
            PrintLengths(cfg);

            // The bound comes from the public name table, so each valid code from 0 to its length
            // minus one is printed once.
            for (int i = 0; i < MarkerCfg.FiberLaserType.Length; i++)
            {
                Console.WriteLine("fiber laser {0}: {1}", i, MarkerCfg.GetFiberLaserTypeName(i));
            }

            Ez3FontRecord font = new Ez3FontRecord("Arial", Ez3FontRecord.FONT_ATB_TYPE_TTF);
            Console.WriteLine("font {0}: attrib {1}, TTF {2}, JSF {3}", font.FontName, font.FontAttrib, font.IsTTF, font.IsJSF);

            // The constructor argument sets the hatch enable flag. SetCross then stores 1 in the
            // cross flag.
            Ez3HatchParam hatch = new Ez3HatchParam(true);
            hatch.SetCross(true);
            Console.WriteLine("hatch: size {0}, enabled {1}, cross {2}, line distance {3}, rotate angle {4}",
                hatch.m_nHatchParamSize, hatch.IsEnableHatch(), hatch.IsCross(), hatch.m_dHatchLineDist, hatch.m_dHatchRotateAngle);
        }
    }
}
