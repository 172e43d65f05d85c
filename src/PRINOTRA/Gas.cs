/*
 * Computes flue-gas conductivity, kinematic and dynamic viscosity, density and specific heat at
 * one temperature by interpolating per-component tables and mixing them by composition. An
 * instance built from a Combustion object reads its composition from that object through the
 * unprefixed members, while one built from eight volume percentages uses its own fields through
 * the Sp members. Properties or SpProperties must run first: they clamp the temperature into
 * GasTemp and call InterpolGasData, which refills the tables in GasData and stores each
 * component's interpolated value in private fields. The getters then mix those fields.
 * SpProperties also converts volume to mass percentages, which the kinematic viscosity and
 * specific-heat sums read.
 */
using System;
using System.Windows.Forms;


namespace PRINOTRA
{
    public class Gas
    {
        /// <summary>
        /// Shared x-axis for all 24 component tables, running 0 to 1500 in steps of 100 and filled
        /// by GasData. interpol needs it ascending, and every y table must line up with it index
        /// for index.
        /// </summary>
        private double[] temperatureTable = new double[16];
        private double[] so2ConductivityTable = new double[16];
        private double[] so2KinViscosityTable = new double[16];
        private double[] so2DynViscosityTable = new double[16];
        private double[] so3ConductivityTable = new double[16];
        private double[] so3KinViscosityTable = new double[16];
        private double[] so3DynViscosityTable = new double[16];
        private double[] o2ConductivityTable = new double[16];
        private double[] o2KinViscosityTable = new double[16];
        private double[] o2DynViscosityTable = new double[16];
        private double[] n2ConductivityTable = new double[16];
        private double[] n2KinViscosityTable = new double[16];
        private double[] n2DynViscosityTable = new double[16];
        private double[] co2ConductivityTable = new double[16];
        private double[] co2KinViscosityTable = new double[16];
        private double[] co2DynViscosityTable = new double[16];
        private double[] coConductivityTable = new double[16];
        private double[] coKinViscosityTable = new double[16];
        private double[] coDynViscosityTable = new double[16];
        private double[] h2oConductivityTable = new double[16];
        private double[] h2oKinViscosityTable = new double[16];
        private double[] h2oDynViscosityTable = new double[16];
        private double[] h2ConductivityTable = new double[16];
        private double[] h2KinViscosityTable = new double[16];
        private double[] h2DynViscosityTable = new double[16];
        /// <summary>
        /// Per-component values at GasTemp, written only by InterpolGasData. They stay 0 until
        /// Properties or SpProperties has run, so the conductivity and viscosity getters return 0
        /// if read before that.
        /// </summary>
        private double so2Conductivity;//열전도도산출을위한공식
        private double so3Conductivity;
        private double o2Conductivity;
        private double n2Conductivity;
        private double co2Conductivity;
        private double coConductivity;
        private double h2oConductivity;
        private double h2Conductivity;
        private double so2KinViscosity;//점도산출을위한공식
        private double so3KinViscosity;
        private double o2KinViscosity;
        private double n2KinViscosity;
        private double co2KinViscosity;
        private double coKinViscosity;
        private double h2oKinViscosity;
        private double h2KinViscosity;
        /// <summary>
        /// Dynamic viscosities follow the same lifecycle and feed the square-root-weighted
        /// DynViscosity and SpDynViscosity sums.
        /// </summary>
        private double so2DynViscosity;
        private double so3DynViscosity;
        private double o2DynViscosity;
        private double n2DynViscosity;
        private double co2DynViscosity;
        private double coDynViscosity;
        private double h2oDynViscosity;
        private double h2DynViscosity;
        
        /// <summary>
        /// Working temperature on the same scale as temperatureTable. Properties caps it at 1499
        /// and SpProperties at 999, and both replace NaN with 800. Because it is public, setting it
        /// directly skips the clamp and the interpolation: Density, SpDensity and gas_cp() then use
        /// the new value while the interpolated fields keep the old one, and a value above 1500
        /// makes the next InterpolGasData run past the table end.
        /// </summary>
        public double GasTemp;

        /// <summary>
        /// Set only by the Combustion constructor. The volume constructor leaves it null, so on
        /// such an instance the unprefixed getters and both gas_cp overloads throw
        /// NullReferenceException.
        /// </summary>
        Combustion combustion;

        /// <summary>
        /// Mass percentages. On the volume path GasCompositionVolToWt fills them inside
        /// SpProperties, and they then sum to 100. On the Combustion path they are never written,
        /// because the combustion object's own values are read instead.
        /// </summary>
        public double CO2ByWt;
        public double H2OByWt;
        public double SO2ByWt;
        public double N2ByWt;
        public double O2ByWt;
        public double SO3ByWt;
        public double H2ByWt;
        public double COByWt;

        /// <summary>
        /// Volume percentages from the second constructor. SpNormalDensity divides their weighted
        /// sum by 100, so they are expected as percent totalling 100. The conductivity and
        /// dynamic-viscosity mixes divide by their own weight sums and accept any scale. Changing
        /// these fields later needs another SpProperties call to refresh the ByWt fields.
        /// </summary>
        public double CO2ByVol;
        public double H2OByVol;
        public double SO2ByVol;
        public double N2ByVol;
        public double O2ByVol;
        public double SO3ByVol;
        public double H2ByVol;
        public double COByVol;
        #region 생성자
        /// <summary>
        /// Keeps only the reference, so nothing is copied or interpolated here. Properties must be
        /// called before any property is read.
        /// </summary>
        public Gas(Combustion C)
        {
            combustion = C;
        }

        /// <summary>
        /// Stores volume percentages only. The argument order (so2, so3, o2, n2, co, co2, h2o, h2)
        /// differs from the field order, so callers must pass CO before CO2.
        /// </summary>
        public Gas(double so2, double so3, double o2, double n2, double co, double co2, double h2o, double h2)
        {
            SO2ByVol = so2;
            SO3ByVol = so3;
            O2ByVol = o2;
            N2ByVol = n2;
            COByVol = co;
            CO2ByVol = co2;
            H2OByVol = h2o;
            H2ByVol = h2;


        }

        #endregion 생성자
        #region 비연소계산



        /// <summary>
        /// Prepares a volume-constructed instance by clamping the temperature, converting ByVol to
        /// ByWt and interpolating. Inputs above 1000 become 999, which keeps the lookup between the
        /// 900 and 1000 points. For example, t = 1200 gives GasTemp 999, while exactly 1000 passes
        /// through and hits the table point.
        /// </summary>
        public void SpProperties(double t)
        {


            // Writes the raw input to the console before any adjustment.
            Console.WriteLine("입력된 t 비연소" + t);
            //개선연소계산
            if (Double.IsNaN(t))
            {
                Console.WriteLine("t에 NAN - 비연소");
                // NaN would make every comparison in interpol false and run its search past the
                // array end, so it is replaced by 800 before reaching GasTemp.
                t = 800;
            }
            else
            {
                Console.WriteLine("t에 NAN-0000 비연소");
            }


            // Only the upper side is capped. Negative inputs pass through, and interpol
            // extrapolates them from the 0 and 100 points.
            if (t > 1000)
            {
                GasTemp = 999;
            }
            else
            {
                GasTemp = t;
            }
            // Both steps must finish before any Sp property is read. The ByWt values do not affect
            // interpolation, but SpKinViscosity and Spgas_cp read them.
            GasCompositionVolToWt();//개선연소계산
            InterpolGasData();
        }
        #endregion 비연소계산


        #region 연소계산


        /// <summary>
        /// Combustion-path counterpart of SpProperties. It uses the same NaN default of 800 but
        /// caps at 1499, so the whole 0 to 1500 table is reachable. It does no volume-to-mass
        /// conversion, because the mixes read the combustion object's ByWt values directly.
        /// </summary>
        public void Properties(double t)
        {
            //개선연소계산
            if (Double.IsNaN(t))
            {
                Console.WriteLine("t에 NAN");
                t = 800;
            }
            else
            {
                Console.WriteLine("t에 NAN-0000");
            }


            // An input of exactly 1500 is kept and matches the last table point in interpol.
            // Anything larger becomes 1499 and is interpolated between the 1400 and 1500 points.
            if (t > 1500)
            {
                GasTemp = 1499;
            }
            else
            {
                GasTemp = t;
            }
            InterpolGasData();
        }
        #endregion 연소계산
        #region 비연소계산 나머지 부분

        /// <summary>
        /// Mixes component conductivities by volume percentage times the cube root of each molar
        /// mass (4 for 64, 4.309 for 80, 3.0366 for 28 shared by N2 and CO, 1.2599 for 2). The
        /// total is divided by the same weight sum, so the percentages need not total 100. The
        /// water term carries an extra 0.86 factor in the numerator only. An all-zero composition
        /// gives 0/0, which is NaN.
        /// </summary>
        public double SpConductivity
        {
            get
            {
                return (so2Conductivity * SO2ByVol * 4 + so3Conductivity * SO3ByVol * 4.309 + o2Conductivity * O2ByVol * 3.175 + n2Conductivity * N2ByVol * 3.0366 + coConductivity * COByVol * 3.0366 + co2Conductivity * CO2ByVol * 3.53 + h2oConductivity * 0.86 * H2OByVol * 2.6207 + h2Conductivity * H2ByVol * 1.2599) / (SO2ByVol * 4 + SO3ByVol * 4.309 + O2ByVol * 3.175 + N2ByVol * 3.0366 + COByVol * 3.0366 + CO2ByVol * 3.53 + H2OByVol * 2.6207 + H2ByVol * 1.2599);

            }
        }

        // 운동점도
        public double SpKinViscosity
        {
            get
            {
                // Mass-weighted mean with ByWt as percentages, hence the division by 100. For
                // example, 77.78 % N2 and 22.22 % O2 at GasTemp 0 give (77.78 × 1.33E-05 + 22.22 ×
                // 1.36E-05) / 100 ≈ 1.337E-05.
                return (SO2ByWt * so2KinViscosity + SO3ByWt * so3KinViscosity + O2ByWt * o2KinViscosity + N2ByWt * n2KinViscosity + CO2ByWt * co2KinViscosity + COByWt * coKinViscosity + H2OByWt * h2oKinViscosity + H2ByWt * h2KinViscosity) / 100;
            }
        }

        // 동점도
        public double SpDynViscosity
        {

            get
            {
                // Weights each volume percentage by the square root of its molar mass (8 = √64,
                // 5.2915 = √28, 1.4142 = √2) and divides by the weight sum. The numerator is
                // multiplied by 9.81 at the end, while the water term is first divided by 9.81. As
                // a result, every component except water is scaled by 9.81 and water enters at its
                // table value.
                return (so2DynViscosity * SO2ByVol * 8 + so3DynViscosity * SO3ByVol * 8.944 + o2DynViscosity * O2ByVol * 5.657 + n2DynViscosity * N2ByVol * 5.2915 + coDynViscosity * COByVol * 5.2915 + co2DynViscosity * CO2ByVol * 6.633 + h2oDynViscosity / 9.81 * H2OByVol * 4.2426 + h2DynViscosity * H2ByVol * 1.4142) * 9.81 / (SO2ByVol * 8 + SO3ByVol * 8.944 + O2ByVol * 5.657 + N2ByVol * 5.2915 + COByVol * 5.2915 + CO2ByVol * 6.633 + H2OByVol * 4.2426 + H2ByVol * 1.4142);

            }
        }

        // 밀도

        public double SpDensity
        {
            get
            {
                // Scales the 0-degree density by 273 / (273 + GasTemp). For example, 80 % N2 and
                // 20 % O2 give SpNormalDensity 1.28634, and at GasTemp 300 the result is 1.28634 ×
                // 273 / 573 ≈ 0.6129.
                return SpNormalDensity * 273 / (273 + GasTemp);
            }
        }


        //개선세부연소계산 밀도계산
        public double SpNormalDensity
        {
            get
            {
                // Volume-percent-weighted sum of fixed per-component densities, divided by 100. It
                // is a true mean only when ByVol totals 100. It does not depend on interpolation
                // or GasTemp.
                return (SO2ByVol * 2.9268 + SO3ByVol * 3.57 + O2ByVol * 1.4289 + N2ByVol * 1.2507 + COByVol * 1.2501 + CO2ByVol * 1.9768 + H2OByVol * 0.8040 + H2ByVol * 0.0898) / 100;



            }
        }
        /// <summary>
        /// Computed fresh on every read from GasTemp and ByWt, with nothing cached.
        /// </summary>
        public double SpSpHeat
        {
            get
            {
                return Spgas_cp();
            }
        }
        /// <summary>
        /// Converts GasTemp to kelvin and evaluates a temperature polynomial for each component.
        /// Each polynomial is divided by that component's molar mass (64.06, 80.06, 32.0, 28.02,
        /// 44, 28.01, 18.016, 2.016). The results are averaged with the instance's own ByWt
        /// percentages. gas_cp() applies the same formula to the combustion object's values.
        /// </summary>
        public double Spgas_cp()
        {

            double T, CpSO2, CpSO3, CpO2, CpN2, CpCO2, CpCO, CpH2O, CpH2, Cp;

            // The offset here is 273.16, not the 273 used by the density getters.
            T = GasTemp + 273.16;

            CpSO2 = (7.7 + 0.0053 * T - 8.3E-07 * T * T) / 64.06;

            // The 1/T² terms grow quickly as T falls. A GasTemp of -273.16 makes T zero, and these
            // divisions then give infinity.
            CpSO3 = (13.7 + 0.00642 * T - 312000 / (T * T)) / 80.06;

            CpO2 = (8.27 + 0.000258 * T - 187700 / (T * T)) / 32.0;

            CpN2 = (6.5 + 0.0010 * T) / 28.02;

            CpCO2 = (10.34 + 0.00274 * T - 195500 / (T * T)) / 44;

            CpCO = (6.6 + 0.0012 * T) / 28.01;

            CpH2O = (8.22 + 0.00015 * T + 1.34E-06 * T * T) / 18.016;

            CpH2 = (6.62 + 0.00081 * T) / 2.016;

            // After GasCompositionVolToWt the ByWt values sum to 100, so the division by 100 gives
            // a mass-fraction average. As a worked term, N2 at GasTemp 0 gives T = 273.16 and CpN2
            // = (6.5 + 0.27316) / 28.02 ≈ 0.2417.
            Cp = (SO2ByWt * CpSO2 + SO3ByWt * CpSO3 + O2ByWt * CpO2 + N2ByWt * CpN2 + CO2ByWt * CpCO2 + COByWt * CpCO + H2OByWt * CpH2O + H2ByWt * CpH2) / 100;
            return Cp;
        }

        #endregion 비연소계산 나머지 부분

        #region 연소계산 나머지

        public double Conductivity
        {
            get
            {
                // Uses the same cube-root-of-molar-mass volume mix as SpConductivity, but reads
                // every composition value from the combustion object at the moment of the call. If
                // that object's fractions change after Properties, the result follows them, while
                // the component conductivities stay at the last interpolated GasTemp.
                return (so2Conductivity * combustion.SO2ByVol * 4 + so3Conductivity * combustion.SO3ByVol * 4.309 + o2Conductivity * combustion.O2ByVol * 3.175 + n2Conductivity * combustion.N2ByVol * 3.0366 + coConductivity * combustion.COByVol * 3.0366 + co2Conductivity * combustion.CO2ByVol * 3.53 + h2oConductivity * 0.86 * combustion.H2OByVol * 2.6207 + h2Conductivity * combustion.H2ByVol * 1.2599) / (combustion.SO2ByVol * 4 + combustion.SO3ByVol * 4.309 + combustion.O2ByVol * 3.175 + combustion.N2ByVol * 3.0366 + combustion.COByVol * 3.0366 + combustion.CO2ByVol * 3.53 + combustion.H2OByVol * 2.6207 + combustion.H2ByVol * 1.2599);

            }
        }

        // 운동점도
        public double KinViscosity
        {
            get
            {
                // Mass-weighted like SpKinViscosity, using the combustion object's ByWt. Dividing
                // by 100 assumes those values are percentages.
                return (combustion.SO2ByWt * so2KinViscosity + combustion.SO3ByWt * so3KinViscosity + combustion.O2ByWt * o2KinViscosity + combustion.N2ByWt * n2KinViscosity + combustion.CO2ByWt * co2KinViscosity + combustion.COByWt * coKinViscosity + combustion.H2OByWt * h2oKinViscosity + combustion.H2ByWt * h2KinViscosity) / 100;
            }
        }

        // 동점도
        public double DynViscosity
        {

            get
            {
                // Same square-root weighting and 9.81 scaling as SpDynViscosity, with volume
                // percentages taken from the combustion object.
                return (so2DynViscosity * combustion.SO2ByVol * 8 + so3DynViscosity * combustion.SO3ByVol * 8.944 + o2DynViscosity * combustion.O2ByVol * 5.657 + n2DynViscosity * combustion.N2ByVol * 5.2915 + coDynViscosity * combustion.COByVol * 5.2915 + co2DynViscosity * combustion.CO2ByVol * 6.633 + h2oDynViscosity / 9.81 * combustion.H2OByVol * 4.2426 + h2DynViscosity * combustion.H2ByVol * 1.4142) * 9.81 / (combustion.SO2ByVol * 8 + combustion.SO3ByVol * 8.944 + combustion.O2ByVol * 5.657 + combustion.N2ByVol * 5.2915 + combustion.COByVol * 5.2915 + combustion.CO2ByVol * 6.633 + combustion.H2OByVol * 4.2426 + combustion.H2ByVol * 1.4142);

            }
        }

        // 밀도

        public double Density
        {
            get
            {
                // Applies the same 273 / (273 + GasTemp) correction as SpDensity to NormalDensity.
                return NormalDensity * 273 / (273 + GasTemp);
            }
        }


        //개선세부연소계산 밀도계산
        public double NormalDensity
        {
            get
            {
                // Applies the same fixed densities as SpNormalDensity to the combustion object's
                // volume percentages, divided by 100.
                return (combustion.SO2ByVol * 2.9268 + combustion.SO3ByVol * 3.57 + combustion.O2ByVol * 1.4289 + combustion.N2ByVol * 1.2507 + combustion.COByVol * 1.2501 + combustion.CO2ByVol * 1.9768 + combustion.H2OByVol * 0.8040 + combustion.H2ByVol * 0.0898) / 100;



            }
        }
        public double SpHeat
        {
            get
            {
                // Delegates to the parameterless gas_cp, so it uses GasTemp and the combustion
                // object's ByWt.
                return gas_cp();
            }
        }
        #endregion

        /// <summary>
        /// Writes every table entry on each call. InterpolGasData calls it each time, so the tables
        /// are rebuilt on every Properties or SpProperties call. In each 16-entry y table, index i
        /// holds the value at temperatureTable[i].
        /// </summary>
        public void GasData()
        {

            #region 자료


            temperatureTable[0] = 0;
            temperatureTable[1] = 100;
            temperatureTable[2] = 200;
            temperatureTable[3] = 300;
            temperatureTable[4] = 400;
            temperatureTable[5] = 500;
            temperatureTable[6] = 600;
            temperatureTable[7] = 700;
            temperatureTable[8] = 800;
            temperatureTable[9] = 900;
            temperatureTable[10] = 1000;
            temperatureTable[11] = 1100;
            temperatureTable[12] = 1200;
            temperatureTable[13] = 1300;
            temperatureTable[14] = 1400;
            temperatureTable[15] = 1500;

            so2ConductivityTable[0] = 0.0072;
            so2ConductivityTable[1] = 0.0106;
            so2ConductivityTable[2] = 0.0143;
            so2ConductivityTable[3] = 0.0163;
            so2ConductivityTable[4] = 0.0222;
            so2ConductivityTable[5] = 0.0264;
            so2ConductivityTable[6] = 0.0308;
            so2ConductivityTable[7] = 0.0353;
            so2ConductivityTable[8] = 0.0381;
            so2ConductivityTable[9] = 0.0413;
            so2ConductivityTable[10] = 0.0444;
            so2ConductivityTable[11] = 0.0475;
            so2ConductivityTable[12] = 0.05065;
            so2ConductivityTable[13] = 0.0538;
            so2ConductivityTable[14] = 0.0573;
            so2ConductivityTable[15] = 0.0611;

            // From index 10 (the 1000 point) onward, each kinematic-viscosity table here and below
            // repeats its 1000 value. As a result, KinViscosity and SpKinViscosity stay flat above
            // 1000.
            so2KinViscosityTable[0] = 0.00000414;
            so2KinViscosityTable[1] = 0.00000751;
            so2KinViscosityTable[2] = 0.0000118;
            so2KinViscosityTable[3] = 0.0000171;
            so2KinViscosityTable[4] = 0.0000233;
            so2KinViscosityTable[5] = 0.0000304;
            so2KinViscosityTable[6] = 0.0000383;
            so2KinViscosityTable[7] = 0.0000468;
            so2KinViscosityTable[8] = 0.0000565;
            so2KinViscosityTable[9] = 0.0000668;
            so2KinViscosityTable[10] = 0.0000783;
            so2KinViscosityTable[11] = 0.0000783;
            so2KinViscosityTable[12] = 0.0000783;
            so2KinViscosityTable[13] = 0.0000783;
            so2KinViscosityTable[14] = 0.0000783;
            so2KinViscosityTable[15] = 0.0000783;

            so2DynViscosityTable[0] = 0.00000123;
            so2DynViscosityTable[1] = 0.00000164;
            so2DynViscosityTable[2] = 0.00000204;
            so2DynViscosityTable[3] = 0.00000243;
            so2DynViscosityTable[4] = 0.00000281;
            so2DynViscosityTable[5] = 0.00000319;
            so2DynViscosityTable[6] = 0.00000357;
            so2DynViscosityTable[7] = 0.00000394;
            so2DynViscosityTable[8] = 0.00000419;
            so2DynViscosityTable[9] = 0.00000448;
            so2DynViscosityTable[10] = 0.00000477;
            so2DynViscosityTable[11] = 0.00000504;
            so2DynViscosityTable[12] = 0.00000531;
            so2DynViscosityTable[13] = 0.00000556;
            so2DynViscosityTable[14] = 0.00000581;
            so2DynViscosityTable[15] = 0.00000605;



            // The SO3 tables hold the same values as the SO2 tables. SO3 therefore differs from
            // SO2 only through the mixing weights and molar masses in the getters.
            so3ConductivityTable[0] = 0.0072;
            so3ConductivityTable[1] = 0.0106;
            so3ConductivityTable[2] = 0.0143;
            so3ConductivityTable[3] = 0.0163;
            so3ConductivityTable[4] = 0.0222;
            so3ConductivityTable[5] = 0.0264;
            so3ConductivityTable[6] = 0.0308;
            so3ConductivityTable[7] = 0.0353;
            so3ConductivityTable[8] = 0.0381;
            so3ConductivityTable[9] = 0.0413;
            so3ConductivityTable[10] = 0.0444;
            so3ConductivityTable[11] = 0.0475;
            so3ConductivityTable[12] = 0.05065;
            so3ConductivityTable[13] = 0.0538;
            so3ConductivityTable[14] = 0.0573;
            so3ConductivityTable[15] = 0.0611;

            so3KinViscosityTable[0] = 0.00000414;
            so3KinViscosityTable[1] = 0.00000751;
            so3KinViscosityTable[2] = 0.0000118;
            so3KinViscosityTable[3] = 0.0000171;
            so3KinViscosityTable[4] = 0.0000233;
            so3KinViscosityTable[5] = 0.0000304;
            so3KinViscosityTable[6] = 0.0000383;
            so3KinViscosityTable[7] = 0.0000468;
            so3KinViscosityTable[8] = 0.0000565;
            so3KinViscosityTable[9] = 0.0000668;
            so3KinViscosityTable[10] = 0.0000783;
            so3KinViscosityTable[11] = 0.0000783;
            so3KinViscosityTable[12] = 0.0000783;
            so3KinViscosityTable[13] = 0.0000783;
            so3KinViscosityTable[14] = 0.0000783;
            so3KinViscosityTable[15] = 0.0000783;

            so3DynViscosityTable[0] = 0.00000123;
            so3DynViscosityTable[1] = 0.00000164;
            so3DynViscosityTable[2] = 0.00000204;
            so3DynViscosityTable[3] = 0.00000243;
            so3DynViscosityTable[4] = 0.00000281;
            so3DynViscosityTable[5] = 0.00000319;
            so3DynViscosityTable[6] = 0.00000357;
            so3DynViscosityTable[7] = 0.00000394;
            so3DynViscosityTable[8] = 0.00000419;
            so3DynViscosityTable[9] = 0.00000448;
            so3DynViscosityTable[10] = 0.00000477;
            so3DynViscosityTable[11] = 0.00000504;
            so3DynViscosityTable[12] = 0.00000531;
            so3DynViscosityTable[13] = 0.00000556;
            so3DynViscosityTable[14] = 0.00000581;
            so3DynViscosityTable[15] = 0.00000605;



            o2ConductivityTable[0] = 0.0212;
            o2ConductivityTable[1] = 0.0288;
            o2ConductivityTable[2] = 0.035;
            o2ConductivityTable[3] = 0.0413;
            o2ConductivityTable[4] = 0.0473;
            o2ConductivityTable[5] = 0.0529;
            o2ConductivityTable[6] = 0.058;
            o2ConductivityTable[7] = 0.0626;
            o2ConductivityTable[8] = 0.0668;
            o2ConductivityTable[9] = 0.0705;
            o2ConductivityTable[10] = 0.0738;
            o2ConductivityTable[11] = 0.0748;
            o2ConductivityTable[12] = 0.0751;
            o2ConductivityTable[13] = 0.0737;
            o2ConductivityTable[14] = 0.0703;
            o2ConductivityTable[15] = 0.0647;

            o2KinViscosityTable[0] = 1.36E-05;
            o2KinViscosityTable[1] = 2.31E-05;
            o2KinViscosityTable[2] = 3.46E-05;
            o2KinViscosityTable[3] = 4.78E-05;
            o2KinViscosityTable[4] = 6.28E-05;
            o2KinViscosityTable[5] = 7.96E-05;
            o2KinViscosityTable[6] = 9.78E-05;
            o2KinViscosityTable[7] = 0.000117;
            o2KinViscosityTable[8] = 0.000138;
            o2KinViscosityTable[9] = 0.000161;
            o2KinViscosityTable[10] = 0.000184;
            o2KinViscosityTable[11] = 0.000184;
            o2KinViscosityTable[12] = 0.000184;
            o2KinViscosityTable[13] = 0.000184;
            o2KinViscosityTable[14] = 0.000184;
            o2KinViscosityTable[15] = 0.000184;

            o2DynViscosityTable[0] = 0.00000198;
            o2DynViscosityTable[1] = 0.00000246;
            o2DynViscosityTable[2] = 0.00000291;
            o2DynViscosityTable[3] = 0.00000331;
            o2DynViscosityTable[4] = 0.00000370;
            o2DynViscosityTable[5] = 0.00000408;
            o2DynViscosityTable[6] = 0.00000444;
            o2DynViscosityTable[7] = 0.00000479;
            o2DynViscosityTable[8] = 0.00000512;
            o2DynViscosityTable[9] = 0.00000544;
            o2DynViscosityTable[10] = 0.00000576;
            o2DynViscosityTable[11] = 0.00000596;
            o2DynViscosityTable[12] = 0.00000623;
            o2DynViscosityTable[13] = 0.00000651;
            o2DynViscosityTable[14] = 0.00000678;
            o2DynViscosityTable[15] = 0.0000070;

            n2ConductivityTable[0] = 0.0209;
            n2ConductivityTable[1] = 0.0271;
            n2ConductivityTable[2] = 0.0331;
            n2ConductivityTable[3] = 0.0386;
            n2ConductivityTable[4] = 0.0436;
            n2ConductivityTable[5] = 0.0480;
            n2ConductivityTable[6] = 0.0519;
            n2ConductivityTable[7] = 0.0552;
            n2ConductivityTable[8] = 0.0580;
            n2ConductivityTable[9] = 0.0603;
            n2ConductivityTable[10] = 0.0622;
            n2ConductivityTable[11] = 0.0698;
            n2ConductivityTable[12] = 0.07138;
            n2ConductivityTable[13] = 0.07164;
            n2ConductivityTable[14] = 0.0704;
            n2ConductivityTable[15] = 0.0671;

            n2KinViscosityTable[0] = 0.0000133;
            n2KinViscosityTable[1] = 0.0000225;
            n2KinViscosityTable[2] = 0.0000336;
            n2KinViscosityTable[3] = 0.0000464;
            n2KinViscosityTable[4] = 0.0000609;
            n2KinViscosityTable[5] = 0.0000769;
            n2KinViscosityTable[6] = 0.0000943;
            n2KinViscosityTable[7] = 0.000113;
            n2KinViscosityTable[8] = 0.000133;
            n2KinViscosityTable[9] = 0.000154;
            n2KinViscosityTable[10] = 0.000177;
            n2KinViscosityTable[11] = 0.000177;
            n2KinViscosityTable[12] = 0.000177;
            n2KinViscosityTable[13] = 0.000177;
            n2KinViscosityTable[14] = 0.000177;
            n2KinViscosityTable[15] = 0.000177;

            n2DynViscosityTable[0] = 0.0000017;
            n2DynViscosityTable[1] = 0.00000211;
            n2DynViscosityTable[2] = 0.00000247;
            n2DynViscosityTable[3] = 0.00000282;
            n2DynViscosityTable[4] = 0.00000315;
            n2DynViscosityTable[5] = 0.00000346;
            n2DynViscosityTable[6] = 0.00000376;
            n2DynViscosityTable[7] = 0.00000404;
            n2DynViscosityTable[8] = 0.00000431;
            n2DynViscosityTable[9] = 0.00000459;
            n2DynViscosityTable[10] = 0.00000484;
            n2DynViscosityTable[11] = 0.00000494;
            n2DynViscosityTable[12] = 0.00000517;
            n2DynViscosityTable[13] = 0.0000054;
            n2DynViscosityTable[14] = 0.000005616;
            n2DynViscosityTable[15] = 0.00000581;

            co2ConductivityTable[0] = 0.0126;
            co2ConductivityTable[1] = 0.0196;
            co2ConductivityTable[2] = 0.0266;
            co2ConductivityTable[3] = 0.0336;
            co2ConductivityTable[4] = 0.0406;
            co2ConductivityTable[5] = 0.0472;
            co2ConductivityTable[6] = 0.0534;
            co2ConductivityTable[7] = 0.0592;
            co2ConductivityTable[8] = 0.0646;
            co2ConductivityTable[9] = 0.0696;
            co2ConductivityTable[10] = 0.0742;
            co2ConductivityTable[11] = 0.0818;
            co2ConductivityTable[12] = 0.0884;
            co2ConductivityTable[13] = 0.09546;
            co2ConductivityTable[14] = 0.1041;
            co2ConductivityTable[15] = 0.1126;

            co2KinViscosityTable[0] = 0.00000709;
            co2KinViscosityTable[1] = 0.0000126;
            co2KinViscosityTable[2] = 0.0000192;
            co2KinViscosityTable[3] = 0.0000273;
            co2KinViscosityTable[4] = 0.0000367;
            co2KinViscosityTable[5] = 0.0000472;
            co2KinViscosityTable[6] = 0.0000583;
            co2KinViscosityTable[7] = 0.0000714;
            co2KinViscosityTable[8] = 0.0000853;
            co2KinViscosityTable[9] = 0.00011;
            co2KinViscosityTable[10] = 0.000116;
            co2KinViscosityTable[11] = 0.000116;
            co2KinViscosityTable[12] = 0.000116;
            co2KinViscosityTable[13] = 0.000116;
            co2KinViscosityTable[14] = 0.000116;
            co2KinViscosityTable[15] = 0.000116;

            co2DynViscosityTable[0] = 0.00000143;
            co2DynViscosityTable[1] = 0.00000186;
            co2DynViscosityTable[2] = 0.00000228;
            co2DynViscosityTable[3] = 0.00000269;
            co2DynViscosityTable[4] = 0.00000308;
            co2DynViscosityTable[5] = 0.00000346;
            co2DynViscosityTable[6] = 0.00000384;
            co2DynViscosityTable[7] = 0.00000419;
            co2DynViscosityTable[8] = 0.00000419;
            co2DynViscosityTable[9] = 0.00000445;
            co2DynViscosityTable[10] = 0.0000047;
            co2DynViscosityTable[11] = 0.00000494;
            co2DynViscosityTable[12] = 0.00000518;
            co2DynViscosityTable[13] = 0.0000054;
            co2DynViscosityTable[14] = 0.00000564;
            co2DynViscosityTable[15] = 0.00000585;

            coConductivityTable[0] = 0.02;
            coConductivityTable[1] = 0.0259;
            coConductivityTable[2] = 0.0314;
            coConductivityTable[3] = 0.0366;
            coConductivityTable[4] = 0.0417;
            coConductivityTable[5] = 0.0465;
            coConductivityTable[6] = 0.0513;
            coConductivityTable[7] = 0.0559;
            coConductivityTable[8] = 0.0603;
            coConductivityTable[9] = 0.0649;
            coConductivityTable[10] = 0.0693;
            coConductivityTable[11] = 0.07198;
            coConductivityTable[12] = 0.0731;
            coConductivityTable[13] = 0.0725;
            coConductivityTable[14] = 0.07026;
            coConductivityTable[15] = 0.0656;

            coKinViscosityTable[0] = 0.0000133;
            coKinViscosityTable[1] = 0.0000226;
            coKinViscosityTable[2] = 0.0000339;
            coKinViscosityTable[3] = 0.0000470;
            coKinViscosityTable[4] = 0.0000618;
            coKinViscosityTable[5] = 0.0000780;
            coKinViscosityTable[6] = 0.0000950;
            coKinViscosityTable[7] = 0.000115;
            coKinViscosityTable[8] = 0.000135;
            coKinViscosityTable[9] = 0.000157;
            coKinViscosityTable[10] = 0.000180;
            coKinViscosityTable[11] = 0.000180;
            coKinViscosityTable[12] = 0.000180;
            coKinViscosityTable[13] = 0.000180;
            coKinViscosityTable[14] = 0.000180;
            coKinViscosityTable[15] = 0.000180;

            coDynViscosityTable[0] = 0.00000169;
            coDynViscosityTable[1] = 0.00000211;
            coDynViscosityTable[2] = 0.00000249;
            coDynViscosityTable[3] = 0.00000285;
            coDynViscosityTable[4] = 0.00000318;
            coDynViscosityTable[5] = 0.00000351;
            coDynViscosityTable[6] = 0.00000381;
            coDynViscosityTable[7] = 0.00000412;
            coDynViscosityTable[8] = 0.00000441;
            coDynViscosityTable[9] = 0.00000469;
            coDynViscosityTable[10] = 0.00000497;
            coDynViscosityTable[11] = 0.00000505;
            coDynViscosityTable[12] = 0.00000528;
            coDynViscosityTable[13] = 0.0000055;
            coDynViscosityTable[14] = 0.00000573;
            coDynViscosityTable[15] = 0.00000595;

            h2oConductivityTable[0] = 0.5623;
            h2oConductivityTable[1] = 0.0248;
            h2oConductivityTable[2] = 0.0334;
            h2oConductivityTable[3] = 0.0435;
            h2oConductivityTable[4] = 0.0547;
            h2oConductivityTable[5] = 0.0669;
            h2oConductivityTable[6] = 0.07989;
            h2oConductivityTable[7] = 0.0936;
            h2oConductivityTable[8] = 0.108;
            h2oConductivityTable[9] = 0.124;
            h2oConductivityTable[10] = 0.140;
            h2oConductivityTable[11] = 0.144;
            h2oConductivityTable[12] = 0.148;
            h2oConductivityTable[13] = 0.156;
            h2oConductivityTable[14] = 0.167;
            h2oConductivityTable[15] = 0.178;

            h2oKinViscosityTable[0] = 0.00000179;
            h2oKinViscosityTable[1] = 0.0000208;
            h2oKinViscosityTable[2] = 0.00003515;
            h2oKinViscosityTable[3] = 0.0000535;
            h2oKinViscosityTable[4] = 0.0000758;
            h2oKinViscosityTable[5] = 0.0001019;
            h2oKinViscosityTable[6] = 0.0001314;
            h2oKinViscosityTable[7] = 0.0001641;
            h2oKinViscosityTable[8] = 0.000202;
            h2oKinViscosityTable[9] = 0.000242;
            h2oKinViscosityTable[10] = 0.000285;
            h2oKinViscosityTable[11] = 0.000285;
            h2oKinViscosityTable[12] = 0.000285;
            h2oKinViscosityTable[13] = 0.000285;
            h2oKinViscosityTable[14] = 0.000285;
            h2oKinViscosityTable[15] = 0.000285;

            h2oDynViscosityTable[0] = 0.001792;
            h2oDynViscosityTable[1] = 0.0000123;
            h2oDynViscosityTable[2] = 0.0000162;
            h2oDynViscosityTable[3] = 0.0000203;
            h2oDynViscosityTable[4] = 0.0000245;
            h2oDynViscosityTable[5] = 0.0000286;
            h2oDynViscosityTable[6] = 0.00003262;
            h2oDynViscosityTable[7] = 0.00003655;
            h2oDynViscosityTable[8] = 0.00004;
            h2oDynViscosityTable[9] = 0.000044;
            h2oDynViscosityTable[10] = 0.000048;
            h2oDynViscosityTable[11] = 0.000053;
            h2oDynViscosityTable[12] = 0.000054;
            h2oDynViscosityTable[13] = 0.0000558;
            h2oDynViscosityTable[14] = 0.0000589;
            h2oDynViscosityTable[15] = 0.0000625;

            h2ConductivityTable[0] = 0.148;
            h2ConductivityTable[1] = 0.189;
            h2ConductivityTable[2] = 0.227;
            h2ConductivityTable[3] = 0.264;
            h2ConductivityTable[4] = 0.299;
            h2ConductivityTable[5] = 0.333;
            h2ConductivityTable[6] = 0.367;
            h2ConductivityTable[7] = 0.398;
            h2ConductivityTable[8] = 0.42;
            h2ConductivityTable[9] = 0.43;
            h2ConductivityTable[10] = 0.44;
            h2ConductivityTable[11] = 0.45;
            h2ConductivityTable[12] = 0.49;
            h2ConductivityTable[13] = 0.534;
            h2ConductivityTable[14] = 0.584;
            h2ConductivityTable[15] = 0.643;

            h2KinViscosityTable[0] = 0.000093;
            h2KinViscosityTable[1] = 0.000157;
            h2KinViscosityTable[2] = 0.000233;
            h2KinViscosityTable[3] = 0.000323;
            h2KinViscosityTable[4] = 0.000423;
            h2KinViscosityTable[5] = 0.000534;
            h2KinViscosityTable[6] = 0.000656;
            h2KinViscosityTable[7] = 0.000785;
            h2KinViscosityTable[8] = 0.000924;
            h2KinViscosityTable[9] = 0.00107;
            h2KinViscosityTable[10] = 0.00123;
            h2KinViscosityTable[11] = 0.00123;
            h2KinViscosityTable[12] = 0.00123;
            h2KinViscosityTable[13] = 0.00123;
            h2KinViscosityTable[14] = 0.00123;
            h2KinViscosityTable[15] = 0.00123;

            h2DynViscosityTable[0] = 0.000000852;
            h2DynViscosityTable[1] = 0.00000105;
            h2DynViscosityTable[2] = 0.00000123;
            h2DynViscosityTable[3] = 0.00000141;
            h2DynViscosityTable[4] = 0.00000157;
            h2DynViscosityTable[5] = 0.00000172;
            h2DynViscosityTable[6] = 0.00000187;
            h2DynViscosityTable[7] = 0.00000201;
            h2DynViscosityTable[8] = 0.00000215;
            h2DynViscosityTable[9] = 0.00000228;
            h2DynViscosityTable[10] = 0.00000242;
            h2DynViscosityTable[11] = 0.00000246;
            h2DynViscosityTable[12] = 0.000002569;
            h2DynViscosityTable[13] = 0.00000268;
            h2DynViscosityTable[14] = 0.0000028;
            h2DynViscosityTable[15] = 0.0000029;



            #endregion
        }

        /// <summary>
        /// Rebuilds the tables, then runs 24 linear searches over 16 points to store each
        /// component's value at GasTemp. GasTemp must not exceed 1500, or interpol runs past the
        /// array end. Values below 0 are extrapolated.
        /// </summary>
        public void InterpolGasData()
        {
            GasData();

            // Worked case: with GasTemp 250, SO2 conductivity lies between 200 (0.0143) and 300
            // (0.0163), giving 0.0143 + 0.002 / 100 × 50 = 0.0153.
            so2Conductivity = interpol(temperatureTable, so2ConductivityTable, GasTemp);
            so2KinViscosity = interpol(temperatureTable, so2KinViscosityTable, GasTemp);
            so2DynViscosity = interpol(temperatureTable, so2DynViscosityTable, GasTemp);

            so3Conductivity = interpol(temperatureTable, so3ConductivityTable, GasTemp);
            so3KinViscosity = interpol(temperatureTable, so3KinViscosityTable, GasTemp);
            so3DynViscosity = interpol(temperatureTable, so3DynViscosityTable, GasTemp);

            o2Conductivity = interpol(temperatureTable, o2ConductivityTable, GasTemp);
            o2KinViscosity = interpol(temperatureTable, o2KinViscosityTable, GasTemp);
            o2DynViscosity = interpol(temperatureTable, o2DynViscosityTable, GasTemp);

            n2Conductivity = interpol(temperatureTable, n2ConductivityTable, GasTemp);
            n2KinViscosity = interpol(temperatureTable, n2KinViscosityTable, GasTemp);
            n2DynViscosity = interpol(temperatureTable, n2DynViscosityTable, GasTemp);

            co2Conductivity = interpol(temperatureTable, co2ConductivityTable, GasTemp);
            co2KinViscosity = interpol(temperatureTable, co2KinViscosityTable, GasTemp);
            co2DynViscosity = interpol(temperatureTable, co2DynViscosityTable, GasTemp);

            coConductivity = interpol(temperatureTable, coConductivityTable, GasTemp);
            coKinViscosity = interpol(temperatureTable, coKinViscosityTable, GasTemp);
            coDynViscosity = interpol(temperatureTable, coDynViscosityTable, GasTemp);

            h2oConductivity = interpol(temperatureTable, h2oConductivityTable, GasTemp);
            h2oKinViscosity = interpol(temperatureTable, h2oKinViscosityTable, GasTemp);
            h2oDynViscosity = interpol(temperatureTable, h2oDynViscosityTable, GasTemp);

            h2Conductivity = interpol(temperatureTable, h2ConductivityTable, GasTemp);
            h2KinViscosity = interpol(temperatureTable, h2KinViscosityTable, GasTemp);
            h2DynViscosity = interpol(temperatureTable, h2DynViscosityTable, GasTemp);

        }

        /// <summary>
        /// Uses the same polynomials as Spgas_cp, weighted by the combustion object's ByWt. SpHeat
        /// returns its result.
        /// </summary>
        public double gas_cp()
        {

            double T, CpSO2, CpSO3, CpO2, CpN2, CpCO2, CpCO, CpH2O, CpH2, Cp;

            T = GasTemp + 273.16;

            CpSO2 = (7.7 + 0.0053 * T - 8.3E-07 * T * T) / 64.06;

            CpSO3 = (13.7 + 0.00642 * T - 312000 / (T * T)) / 80.06;

            CpO2 = (8.27 + 0.000258 * T - 187700 / (T * T)) / 32.0;

            CpN2 = (6.5 + 0.0010 * T) / 28.02;

            CpCO2 = (10.34 + 0.00274 * T - 195500 / (T * T)) / 44;

            CpCO = (6.6 + 0.0012 * T) / 28.01;

            CpH2O = (8.22 + 0.00015 * T + 1.34E-06 * T * T) / 18.016;

            CpH2 = (6.62 + 0.00081 * T) / 2.016;

            Cp = (combustion.SO2ByWt * CpSO2 + combustion.SO3ByWt * CpSO3 + combustion.O2ByWt * CpO2 + combustion.N2ByWt * CpN2 + combustion.CO2ByWt * CpCO2 + combustion.COByWt * CpCO + combustion.H2OByWt * CpH2O + combustion.H2ByWt * CpH2) / 100;
            return Cp;
        }




        /// <summary>
        /// Evaluates the same combustion-weighted mix at t1 instead of GasTemp. It neither clamps
        /// t1 nor changes GasTemp or the interpolated fields, so it leaves the instance's state as
        /// it was.
        /// </summary>
        public double gas_cp(Double t1)
        {

            double T, CpSO2, CpSO3, CpO2, CpN2, CpCO2, CpCO, CpH2O, CpH2, Cp;

            T = t1 + 273.16;

            CpSO2 = (7.7 + 0.0053 * T - 8.3E-07 * T * T) / 64.06;

            CpSO3 = (13.7 + 0.00642 * T - 312000 / (T * T)) / 80.06;

            CpO2 = (8.27 + 0.000258 * T - 187700 / (T * T)) / 32.0;

            CpN2 = (6.5 + 0.0010 * T) / 28.02;

            CpCO2 = (10.34 + 0.00274 * T - 195500 / (T * T)) / 44;

            CpCO = (6.6 + 0.0012 * T) / 28.01;

            CpH2O = (8.22 + 0.00015 * T + 1.34E-06 * T * T) / 18.016;

            CpH2 = (6.62 + 0.00081 * T) / 2.016;

            Cp = (combustion.SO2ByWt * CpSO2 + combustion.SO3ByWt * CpSO3 + combustion.O2ByWt * CpO2 + combustion.N2ByWt * CpN2 + combustion.CO2ByWt * CpCO2 + combustion.COByWt * CpCO + combustion.H2OByWt * CpH2O + combustion.H2ByWt * CpH2) / 100;
            return Cp;
        }



        /// <summary>
        /// Turns volume percentages into mass percentages. Each percentage is multiplied by an
        /// integer molar mass, and the results are rescaled to total 100, so inputs may be on any
        /// scale. For example, 80 N2 and 20 O2 give 2240 and 640, c = 2880, N2ByWt ≈ 77.78 and
        /// O2ByWt ≈ 22.22.
        /// </summary>
        public void GasCompositionVolToWt()
        {

            // These integer molar masses are separate from the decimal ones in the specific-heat
            // formulas, so editing one set leaves the other unchanged.
            CO2ByWt = (CO2ByVol * 44);
            H2OByWt = (H2OByVol * 18);
            SO2ByWt = (SO2ByVol * 64);
            N2ByWt = (N2ByVol * 28);
            O2ByWt = (O2ByVol * 32);
            SO3ByWt = (SO3ByVol * 80);
            H2ByWt = (H2ByVol * 2);
            COByWt = (COByVol * 28);

            // An all-zero composition makes c zero, and every ByWt below then becomes NaN.
            double c = (CO2ByWt + H2OByWt + SO2ByWt + N2ByWt + O2ByWt + SO3ByWt + H2ByWt + COByWt);
            CO2ByWt = (CO2ByWt / c) * 100;
            H2OByWt = (H2OByWt / c) * 100;
            SO2ByWt = (SO2ByWt / c) * 100;
            N2ByWt = (N2ByWt / c) * 100;
            O2ByWt = (O2ByWt / c) * 100;
            SO3ByWt = (SO3ByWt / c) * 100;
            H2ByWt = (H2ByWt / c) * 100;
            COByWt = (COByWt / c) * 100;
        }

        /// <summary>
        /// Searches from index 1 for the first point at or above a, then interpolates linearly
        /// between that point and the previous one, or returns the table value on an exact match. x
        /// must be ascending, and y at least as long as x. Below x[0] it extrapolates from the
        /// first two points; for example, -50 with SO2 conductivity gives 0.0072 + 0.000034 × -50 =
        /// 0.0055. Above the last x, or for NaN, the loop never stops before x[i] goes out of range
        /// and throws IndexOutOfRangeException.
        /// </summary>
        public double interpol(double[] x, double[] y, double a)
        {
            double x1, x0, y1, y0;
            double result = 0;
            bool searching = true;
            // Starting at 1 guarantees that x[i - 1] exists. An exact match on x[0] falls into the
            // interpolation branch and still returns y[0], because a - x0 is zero there.
            int i = 1;
            do
            {
                if (a < x[i])
                {
                    x1 = x[i];
                    x0 = x[i - 1];
                    y1 = y[i];
                    y0 = y[i - 1];
                    result = y0 + (y1 - y0) / (x1 - x0) * (a - x0);
                    searching = false;
                }
                else if (a == x[i])
                {
                    result = y[i];
                    searching = false;
                }
                // The index also advances after a match, but the loop condition ends the search
                // right away, so the extra step is never used.
                i++;
            } while (searching);
            return result;
        }
    }
}
