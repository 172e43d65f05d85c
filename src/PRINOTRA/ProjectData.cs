/*
 * Holds one project's settings as public fields: a set of 규준 strings, a large block of geometry
 * and process numbers, and default current values. A ProjectData is passed to the Config
 * constructor, which keeps the reference. During the fin-tube calculations Config reads FinType,
 * FinHeight, FinThickness, FinsPerMeter, SegmentWidth, TubeOD and EOTL from it, so those fields
 * must be filled before those calculations run. Numeric fields without an initializer start at 0,
 * and string fields start at null.
 */
using System;
using System.Windows.Forms;

namespace PRINOTRA {
    public class ProjectData {
        #region 규준들
        public string 스프링규준;
        public string 레이아웃의화살표규준;
        public string P_C심볼의도장철판여부규준;
        public string PF심볼의도장철판여부규준;
        public string 규준5;
        public string 규준6;
        public string 규준7;
        #endregion


        #region P/C심볼,레이아웃화살표 전역변수 처리
        public double BoxX;
        public double BoxY;
        public double BoxZ;
        public double SDU;
        public double RD;
        public double FPI;
        public double SREF;
        public double ERT;
        public double CF;
        public double AF;
        public double CLS;
        public double CLP;
        public double ATR;
        public double DF;
        public double FW;
        public double SW;
        public double S;
        public double AREA1;
        public double AF_M;
        public double LLN;
        public double TD;
        public double GKIRK;
        public double FINP;
        public double PD;
        public double A0;
        public double H0;
        public double EE;
        public double LC;
        public double RE;
        public double VF;
        public double EP;
        public double TOTL;
        public double LDU;
        public double RD1;
        public double FIN1;
        public double YSH;
        public double SDU1;
        public double B0;
        public double H01;
        public double LSH;
        public double EPH;
        public double NFIN;
        public double SFIN;
        public double RD2;
        public double TR;
        public double FIN2;
        public double YSH2;
        public double B02;
        public double H02;
        public double LSH2;
        public double EPH2;
        /// <summary>
        /// Config divides FinHeight and FinThickness by 25.4 and multiplies FinsPerMeter by 0.0254,
        /// so 300 fins per meter becomes 7.62 per inch in its fin formulas.
        /// </summary>
        public double FinHeight;
        public double FinThickness;
        public double FinsPerMeter;
        public double TubeOD;
        public double FOTL;
        /// <summary>
        /// Config's serrated-fin beam length divides by EOTL, so EOTL must be nonzero before
        /// SetSerratedFin runs; at its default of 0 the result is not finite.
        /// </summary>
        public double EOTL;
        /// <summary>
        /// SegmentWidth is read only when FinType is not the METALTANK key, and Config then divides
        /// by it, so a zero width gives a non-finite fin area.
        /// </summary>
        public double SegmentWidth;
        public double IDP2;
        public double VT2;
        public double SDsplit;
        public double Beq;
        public double YFIN;
        public double HEF;
        public double HETOT;
        public string NS;
        public string O5;
        public string YP1;
        public string YP2;
        public int NFINY;
        #endregion

        #region 현재 값 초기값
        public string Medium = 영문텍스트표시.data("HOT_WATER");
        public double HeatingDuct = 30;
        public double CurrentValue1 = 26.667;
        public double DuctValue = 26.6;
        public double CurrentValue2 = 100;
        public double Empirical = 0.8;
        public double Efficiency = 0.5;
        public double Coefficient = 0.5;
        public double MetalSpin = 0.0002;
        public double MetalWall = 0.006;
        public double PumpHp1 = 0.1;
        public double CurrentValue3 = 0.0002;
        public double CurrentValue4 = 0.006;
        public string FirstType = 영문텍스트표시.data("STRAIGHT");
        public string SType = 영문텍스트표시.data("STRAIGHT");
        /// <summary>
        /// Config trims and upper-cases FinType and compares it with the METALTANK key to choose
        /// between two sets of fin-area and coefficient formulas.
        /// </summary>
        public string FinType = 영문텍스트표시.data("METALTANK");
        public string CoverType = 영문텍스트표시.data("NO_COVER");
        public bool IsCurrent = true;
        #endregion

        #region 생성자
        public ProjectData()
        {
            Console.WriteLine(f.Get("config_옽_161"));
        }

        #endregion
    }
}
