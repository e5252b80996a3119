/*
 * Holds one set of hatching settings as a plain value type whose yes/no options are stored as int
 * fields, 0 for off and 1 for on. The constructor fills every field with a starting value, and
 * each Is/Set pair converts between bool and that int form, so callers can read and change flags
 * without handling the numbers. Numeric settings such as line distance, angles and offsets are
 * public fields set directly.
 */
namespace MelriZo
{
    public struct Ez3HatchParam
    {
        public int m_nHatchParamSize;
        public int m_bEnableHatch;
        public int m_bAllCalc;
        public int m_bFollowEdge;
        public int m_bAverageLine;
        public int m_bLoopReverse;
        public int m_bCross;
        public int m_nHatchType;
        public int m_nPenNo;
        public double m_dHatchLineDist;
        public double m_dHatchAngle;
        public double m_dHatchEdgeDist;
        public double m_dHatchStartOffset;
        public double m_dHatchEndOffset;
        public int m_bEnableAutoRotate;
        public double m_dHatchRotateAngle;
        public double m_dHatchLineReduction;
        public double m_dHatchLoopDist;
        public int m_nEdgeLoop;

        /// <summary>
        /// Only this constructor sets the size field and the 1.0 line distance; a struct made with
        /// default or new Ez3HatchParam() has every field at zero.
        /// </summary>
        public Ez3HatchParam(bool bEnable)
        {
            // 120 matches these fields in declaration order with doubles on 8-byte boundaries:
            // nine ints take 36 bytes, padded to 40, five doubles reach 80, one int 84, padded to
            // 88, three doubles 112, the last int 116, padded to 120.
            m_nHatchParamSize = 120;            //構造体のサイズ（120固定）
            m_bEnableHatch = (bEnable == true ? 1 : 0);
            m_bAllCalc = 0;
            m_bFollowEdge = 0;
            m_bAverageLine = 0;
            m_bLoopReverse = 0;
            m_bCross = 0;
            m_nHatchType = 0;
            m_nPenNo = 0;
            m_dHatchLineDist = 1.0;
            m_dHatchAngle = 0.0;
            m_dHatchEdgeDist = 0.0;
            m_dHatchStartOffset = 0.0;
            m_dHatchEndOffset = 0.0;
            m_bEnableAutoRotate = 0;
            m_dHatchRotateAngle = 10.0;
            m_dHatchLineReduction = 0.0;
            m_dHatchLoopDist = 0.0;
            m_nEdgeLoop = 0;
        }

        /// <summary>
        /// Any nonzero value counts as enabled, so a field holding 2 or -1 still reads true, while
        /// the setters below only ever write 0 or 1.
        /// </summary>
        public bool IsEnableHatch()
        {
            if (m_bEnableHatch == 0)
            {
                return false;
            }
            return true;
        }

        public void SetEnableHatch(bool b)
        {
            m_bEnableHatch = (b == true ? 1 : 0);
        }

        public bool IsAllCalc()
        {
            if (m_bAllCalc == 0)
            {
                return false;
            }
            return true;
        }

        public void SetAllCalc(bool b)
        {
            m_bAllCalc = (b == true ? 1 : 0);
        }

        public bool IsFollowEdge()
        {
            if (m_bFollowEdge == 0)
            {
                return false;
            }
            return true;
        }

        public void SetFollowEdge(bool b)
        {
            m_bFollowEdge = (b == true ? 1 : 0);
        }

        public bool IsAverageLine()
        {
            if (m_bAverageLine == 0)
            {
                return false;
            }
            return true;
        }

        public void SetAverageLine(bool b)
        {
            m_bAverageLine = (b == true ? 1 : 0);
        }

        public bool IsLoopReverse()
        {
            if (m_bLoopReverse == 0)
            {
                return false;
            }
            return true;
        }

        public void SetLoopReverse(bool b)
        {
            m_bLoopReverse = (b == true ? 1 : 0);
        }

        public bool IsCross()
        {
            if (m_bCross == 0)
            {
                return false;
            }
            return true;
        }

        public void SetCross(bool b)
        {
            m_bCross = (b == true ? 1 : 0);
        }

        public bool IsEnableAutoRotate()
        {
            if (m_bEnableAutoRotate == 0)
            {
                return false;
            }
            return true;
        }

        public void SetEnableAutoRotate(bool b)
        {
            m_bEnableAutoRotate = (b == true ? 1 : 0);
        }
    }
}
