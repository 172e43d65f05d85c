/*
 * Sizes a tube bank from a shared InputData. The constructor fixes the tube geometry and a tube
 * count taken from an allowed gas mass velocity. Run then gets gas properties at the mean gas
 * temperature, the overall coefficient, the heat duty with the water or steam flow, and finally
 * the area, length per pass and pressure drop. GasClass is shared state: every Properties call
 * overwrites its values, so each step first sets it to the temperature that step needs. Results
 * are written back into Inp, namely SatTemp, WaterFlow and possibly GasOutletTemp.
 */
using System;

namespace PRINOTRA
{
    public class HRFTB
    {
        #region variables
        InputData Inp;
        Gas GasClass;
        HeatTransfer HTClass;
        Steam StmClass;

        //outputs
        public int nooftubes;
        public double AvgGasTemp;
        public double TubeConductivity;
        public double TubeID;
        public double TubeCSArea;
        public double InsideFouling;
        public double OutsideFouling;
        public double GasNormalFlow;
        public double tubeod;
        public double tubelength;
        public double tubethk;
        public double AllowedGMV;
        /// <summary>
        /// Starts at 1000 because the first HTC call runs before HSA has worked out a real per-pass
        /// length. It keeps its previous value if GasPasses is not ONE to FOUR.
        /// </summary>
        public double TubeLengthPerPass = 1000.0;

        public double SpHeat = 0.0;
        public double PressureDrop = 0.0;

        public double Area = 0.0;
        public double TotalHeatLoad = 0.0;   
        public double HeatLoadPRINOTRA = 0.0;   
        public double HeatLoadEcon = 0.0;
        public double StmCapacity;
        public double GasMassVelocity = 0.0;
        #endregion
        /// <summary>
        /// Initialize must run before Run: HTC divides by the tube count and cross-section area and
        /// reads Inp.SatTemp, and all three are set there.
        /// </summary>
        public HRFTB(InputData Input, Gas gas, HeatTransfer HT, Steam Stm)
        {
            GasClass = gas;
            Inp = Input;
            HTClass = HT;
            this.StmClass = Stm;
            Initialize();
            Run();
        }

        /// <summary>
        /// The order matters: HTC needs mean-temperature gas properties, TotalHeat needs nothing
        /// from HTC but HSA needs both HTClass.Uo and HeatLoadPRINOTRA.
        /// </summary>
        public void Run()
        {
            System.Console.WriteLine("HRFTB run");
            System.Console.WriteLine("HR Gas Flow: " + Inp.GasFlow.ToString());
            GasProperties();
            HTC();
            TotalHeat();
            HSA();
            System.Console.WriteLine("Gas mass Velocity: " + GasMassVelocity.ToString());
        }

        public void Initialize()
        {
            // Target mass flow per unit of tube bore area; it is used only to pick the tube count.
            AllowedGMV = 12;

            // Tube dimensions are in mm; later code converts them with /1000 for metres and
            // /1000000 for square metres.
            tubeod = 50.8;
            tubethk = 3.66;
            TubeConductivity = 38.0;

            InsideFouling = Inp.InsideFoulingWG;
            OutsideFouling = Inp.OutsideFoulingWG;
            // Example: 50.8 - 2 x 3.66 = 43.48 mm bore, so the area is pi x 43.48^2 / 4 = 1484.8
            // mm2, or 0.0014848 m2.
            TubeCSArea = Math.PI * Math.Pow(TubeOD - 2 * TubeThk, 2) / 4.0 / 1000000;
            // Example: a gas flow of 36000 gives 36000 / 3600 / 12 / 0.0014848 = 561.2, truncated
            // to 561 tubes, so the real mass velocity ends slightly above AllowedGMV.
            nooftubes = (int)(Inp.GasFlow / 3600.0 / AllowedGMV / TubeCSArea);
            Inp.SatTemp = StmClass.StmSatTemp;
        }

        public void TotalHeat()
        {
            System.Console.WriteLine("Gas Flow: " + Inp.GasFlow.ToString() + ", SH: " + GasClass.SpHeat.ToString()
                + ", GIT: " + Inp.GasInletTemp.ToString() + ", GOT: " + Inp.GasOutletTemp.ToString() + ", RL: " + Inp.RadiationLoss.ToString());

            // Each band uses the specific heat at its own mean temperature. The total runs from
            // inlet down to BET, the tube-bank share runs from inlet to outlet, and the economiser
            // takes the rest. RadiationLoss is a percent, so 0.8 scales the duty by 0.992.
            if (Inp.HeatRecovery.ToUpper() == b.f.읯()) //Multiple calculation is required
            {
                GasClass.Properties((Inp.GasInletTemp + Inp.BET) / 2.0);
                TotalHeatLoad = Inp.GasFlow * GasClass.SpHeat * (Inp.GasInletTemp - Inp.BET) * (100 - Inp.RadiationLoss) / 100.0;
                System.Console.WriteLine(TotalHeatLoad.ToString() + " = " + Inp.GasFlow.ToString() + " x " + GasClass.SpHeat + " x (" + Inp.GasInletTemp + " - " + Inp.BET);

                GasClass.Properties((Inp.GasInletTemp + Inp.GasOutletTemp) / 2.0);
                HeatLoadPRINOTRA = Inp.GasFlow * GasClass.SpHeat * (Inp.GasInletTemp - Inp.GasOutletTemp) * (100 - Inp.RadiationLoss) / 100.0;
                System.Console.WriteLine(HeatLoadPRINOTRA.ToString() + " = " + Inp.GasFlow.ToString() + " x " + GasClass.SpHeat + " x (" + Inp.GasInletTemp + " - " + Inp.BET);

                HeatLoadEcon = TotalHeatLoad - HeatLoadPRINOTRA;
                System.Console.WriteLine(HeatLoadEcon);

                // Overwrites the difference found above with a direct figure for the outlet-to-BET
                // band.
                GasClass.Properties((Inp.BET + Inp.GasOutletTemp) / 2.0);
                HeatLoadEcon = Inp.GasFlow * GasClass.SpHeat * (Inp.GasOutletTemp - Inp.BET) * (100 - Inp.RadiationLoss) / 100.0;
                System.Console.WriteLine(HeatLoadEcon.ToString() + " = " + Inp.GasFlow.ToString() + " x " + GasClass.SpHeat + " x (" + Inp.GasInletTemp + " - " + Inp.BET);
            }
            else // One calculation
            {
                GasClass.Properties((Inp.GasInletTemp + Inp.GasOutletTemp) / 2.0);
                // Without heat recovery the tube bank takes the whole duty, so both loads are
                // equal.
                HeatLoadPRINOTRA = TotalHeatLoad = Inp.GasFlow * GasClass.SpHeat * (Inp.GasInletTemp - Inp.GasOutletTemp) * (100 - Inp.RadiationLoss) / 100.0;
            }


            if (Inp.BoilerType.ToUpper().Trim() != b.f.윊())
            {
                // Water flow is based on TotalHeatLoad, which includes the economiser share when
                // heat recovery is on.
                double WaterHeatGain = StmClass.WaterEnthalpy(Inp.WaterOutletTemp) - StmClass.WaterEnthalpy(Inp.WaterInletTemp);
                Inp.WaterFlow = TotalHeatLoad / WaterHeatGain;
                System.Console.WriteLine("Water Flow: " + Inp.WaterFlow.ToString() + "  =  "
                    + StmClass.WaterEnthalpy(Inp.WaterOutletTemp) + " - " + StmClass.WaterEnthalpy(Inp.WaterInletTemp)
                    + " = " + Inp.WaterOutletTemp + " - " + Inp.WaterInletTemp);
            }
            else
            {
                // Latent heat plus feed-water heating up to saturation. The feed is larger than
                // the steam by the blowdown percent, so 3 gives a factor of 1.03 on the sensible
                // part and on WaterFlow.
                double StmHeatGain = StmClass.SatEnthalpy - StmClass.SatWaterEnthalpy + (1 + Inp.BlowDownLoss / 100.0) * (StmClass.SatWaterEnthalpy - StmClass.WaterEnthalpy(Inp.WaterInletTemp));
                StmCapacity = TotalHeatLoad / StmHeatGain;
                Inp.WaterFlow = StmCapacity * (1 + Inp.BlowDownLoss / 100);
                System.Console.WriteLine("Total Heat Load: " + TotalHeatLoad.ToString() + ", Capacity: " + StmCapacity.ToString()
                    + ", H(v+f): " + StmHeatGain.ToString());
            }
        }


        public void HSA()
        {
            double maxdiff;
            double mindiff;
            
            // Hot-end and cold-end temperature differences, taken against the water outlet
            // temperature or the saturation temperature.
            if (Inp.BoilerType.ToUpper().Trim() != b.f.윊())
            {
                maxdiff = Inp.GasInletTemp - Inp.WaterOutletTemp;
                mindiff = Inp.GasOutletTemp - Inp.WaterOutletTemp;
            }
            else
            {
                maxdiff = Inp.GasInletTemp - StmClass.StmSatTemp;
                mindiff = Inp.GasOutletTemp - StmClass.StmSatTemp;
            }

            // A cold-end difference below 1 degree would make the log-mean meaningless.
            // GasOutletTemp is moved 5 degrees above the water side, and properties, coefficient
            // and duty are recalculated. maxdiff stays as it is because it does not depend on the
            // outlet temperature.
            if (mindiff < 1.0)
            {
                System.Windows.Forms.MessageBox.Show("Minimum Temperature Difference cant be less than 1 Deg C", "Calculation error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                if (Inp.BoilerType.ToUpper().Trim() != b.f.윊())
                {
                    Inp.GasOutletTemp = Inp.WaterOutletTemp + 5.0;
                    mindiff = Inp.GasOutletTemp - Inp.WaterOutletTemp;
                }
                else
                {
                    Inp.GasOutletTemp = StmClass.StmSatTemp + 5.0;
                    mindiff = Inp.GasOutletTemp - StmClass.StmSatTemp;
                }
                GasProperties();
                HTC();
                TotalHeat();
            }
            // Log-mean difference. Example: 320 and 70 give 250 / ln(4.571) = 164.5.
            double delt = (maxdiff - mindiff) / Math.Log(maxdiff / mindiff);

            // Only the tube-bank duty sizes this surface, not the economiser share.
            Area = HeatLoadPRINOTRA / delt / HTClass.Uo;
            // Outer tube surface per metre of length gives the total length in mm. Example: 100 m2
            // over 561 tubes of 0.0508 m gives 100 / 89.53 = 1.117 m, or 1117 mm.
            tubelength = Area / (Math.PI * (TubeOD / 1000.0) * NoOfTubes) * 1000.0;
            if (Inp.GasPasses.ToUpper() == b.f.읏())
            {
                TubeLengthPerPass = tubelength;
            }
            else if (Inp.GasPasses.ToUpper() == b.f.읐())
            {
                TubeLengthPerPass = tubelength / 2.0;
            }
            else if (Inp.GasPasses.ToUpper() == "THREE")
            {
                TubeLengthPerPass = tubelength / 3.0;
            }
            else if (Inp.GasPasses.ToUpper() == "FOUR")
            {
                TubeLengthPerPass = tubelength / 4.0;
            }

            System.Console.WriteLine("Number of Tube : " + NoOfTubes.ToString() + " x GMV =" + Inp.GasFlow.ToString());
            // Inlet and outlet densities are captured separately. The GasClass.Density argument
            // below therefore carries the outlet-temperature value.
            GasClass.Properties(Inp.GasInletTemp);
            double density1 = GasClass.Density;
            GasClass.Properties(Inp.GasOutletTemp);
            double density2 = GasClass.Density;
            PressureDrop = HTClass.PressureDrop(Inp.GasInletTemp, Inp.GasOutletTemp, GasMassVelocity, TubeID, TubeLength, GasClass.Density, NoOfTubes, Inp.GasFlow, 
                                                Inp.Ferrules, Inp.GasPasses, density1, density2, Inp.Ferrules, Inp.FerruleThk, Inp.TwistedTapeDLFactorHRFTB);
            // Restores mean-temperature properties so SpHeat reports the mean value and not the
            // outlet one.
            GasProperties();
            SpHeat = GasClass.SpHeat;
            System.Console.WriteLine("Delt1 = " + maxdiff.ToString() + ", Delt2 = " + mindiff.ToString() + ", Delt = " + delt.ToString()
                                            + ", SatTemp = " + StmClass.StmSatTemp.ToString());
            System.Console.WriteLine("Total Heat Load: " + TotalHeatLoad.ToString() + ", Hload: " + HeatLoadPRINOTRA.ToString()
                                            + ", Area: " + Area.ToString() + ", tubelength: " + tubelength.ToString());
            System.Console.WriteLine("PDrop: " + PressureDrop.ToString());
        }

        public void GasProperties()
        {
            AvgGasTemp = (Inp.GasInletTemp + Inp.GasOutletTemp) / 2.0;
            GasClass.Properties(AvgGasTemp);
        }

        public double TubeLength
        {
            get { return tubelength; }
            set { tubelength = value; }
        }

        public double TubeOD
        {
            get { return tubeod; }
            set { tubeod = value; }
        }

        public int NoOfTubes
        {
            get { return nooftubes; }
            set { nooftubes = value; }
        }
        public double TubeThk
        {
            get { return tubethk; }
            set { tubethk = value; }
        }

        public void HTC()
        {
            System.Console.WriteLine("Tube OD: " + tubeod.ToString() + ", TubeThk: " + tubethk.ToString() + ", TubeOD: " + TubeOD.ToString() + ", TubeThk: " + TubeThk.ToString());
            // Bore in mm; it feeds the Reynolds number and the pressure drop.
            TubeID = TubeOD - 2.0 * TubeThk;
            double pl = GasClass.SpHeat * GasClass.DynViscosity / (GasClass.Conductivity) * 3600.0;
            TubeCSArea = Math.PI * Math.Pow(TubeOD - 2 * TubeThk, 2) / 4.0 / 1000000;
            double TotalCSArea = TubeCSArea * NoOfTubes;
            // With the 561 tubes above and a flow of 36000 this gives 10 / 0.83297 = 12.005.
            GasMassVelocity = Inp.GasFlow / 3600 / TotalCSArea;
            GasNormalFlow = Inp.GasFlow / GasClass.NormalDensity;
            // The bore is converted to metres so that Rem is based on mass velocity, diameter and
            // viscosity in consistent units.
            double Rem = GasMassVelocity * (TubeID / 1000) / GasClass.DynViscosity;
            System.Console.WriteLine("Rem: " + Rem.ToString() + ", pl: " + pl.ToString() + ", SatTemp: " + GasClass.SpHeat.ToString() 
                + ", DV: " + GasClass.DynViscosity.ToString() + ", Cond: " + GasClass.Conductivity.ToString()
                + ", TCA: " + TotalCSArea.ToString());

            // Uses TubeLengthPerPass as it currently stands, which is still 1000 on the first
            // pass. It also passes the saturation temperature plus 25 and the CO2 and H2O
            // fractions converted from percent.
            HTClass.HTC(TubeOD, TubeThk, GasClass.Conductivity, TubeConductivity, Rem, pl, InsideFouling, OutsideFouling, Inp.BoilerType, TubeLengthPerPass, 
                        Inp.WGCO2ByVol / 100.0, Inp.WGH2OByVol / 100.0, AvgGasTemp, Inp.SatTemp + 25.0, Inp.TwistedTapeHTFactorHRFTB);
            System.Console.WriteLine("CO2 Partial Pressure: " + (Inp.WGCO2ByVol / 100.0).ToString() + ", H2O Partial: " + (Inp.WGH2OByVol / 100.0).ToString());
            System.Console.WriteLine("Overall HTC: " + HTClass.Uo.ToString());
            // Leaves the shared GasClass holding mean-temperature values when HTC returns.
            GasClass.Properties(AvgGasTemp);
        }




    }
}
