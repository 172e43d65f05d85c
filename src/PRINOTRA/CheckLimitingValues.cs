/*
 * Compares computed boiler design values with fixed limits and colours the matching output-form
 * controls. Out-of-limit values turn red and appends a resource message to Errormsg1; values
 * within limits turn dark blue. Each constructor stores the objects it needs and runs its check
 * straight away. So the colours and message are set as soon as the object exists, and Errormsg1
 * can be read afterwards.
 */
using System;

namespace PRINOTRA
{
    public class CheckLimitingValues
    {
        InputData Input;
        Furnace Furnace;
        SecondPass SecondPassTube;
        ThirdPass ThirdPassTube;
        OutputForm Out;
        OutputFormWG OutWG;
        HRFTB prinotra;
        /// <summary>
        /// Starts as the resource header text, and each failed check adds its message to it. The
        /// first heat check in Check1 assigns instead of appending, so when it fails the header
        /// text is replaced.
        /// </summary>
        public string Errormsg1 = Resource1.TxtCheckLimit;

        /// <summary>
        /// 檢查設計數值是否超出限制，超出時加入錯誤訊息並以紅字標示
        /// </summary>
        public CheckLimitingValues(OutputForm Out, InputData Input, Furnace Furn, SecondPass Sec, ThirdPass Third)
        {
            // These fields are set before Check1 runs, because Check1 reads all of them.
            this.Out = Out;
            this.Input = Input;
            this.Furnace = Furn;
            this.SecondPassTube = Sec;
            this.ThirdPassTube = Third;

            Check1();
            Console.WriteLine(Resource1.TextWordRef + Errormsg1);
            Console.WriteLine(Furn.NetHeatInputPerFurnace + "," + Furn.CodeMinFurnaceID + "," + Furn.Diameter);
            Console.WriteLine(Sec.TubeLength + "," + Third.TubeLength + "," + Sec.GasMassVelocity + "," + Third.GasMassVelocity);

        }

        /// <summary>
        /// 檢查氣體質量流速是否超出限制，超出時加入錯誤訊息並以紅字標示
        /// </summary>
        public CheckLimitingValues(OutputFormWG OutWG, HRFTB prinotra)
        {
            // Only OutWG and prinotra are set here, so only Check can run on this path. Check1 would
            // find Input, Furnace and Out null.
            this.OutWG = OutWG;
            this.prinotra = prinotra;
            Check();
        }

        private void Check()
        {
            // Values above 14 or below 8 are flagged. For example, a velocity of 24 reports (24/12
            // - 1) * 100 = 100, and a velocity of 5 reports (10/5 - 1) * 100 = 100.
            if (prinotra.GasMassVelocity > 14)
            {
                Errormsg1 = Errormsg1 + Resource1.MsgGasMass + Math.Round((prinotra.GasMassVelocity / 12 - 1) * 100, 1).ToString() + ".";
                OutWG.LblGasMassVelocityVal.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                if (prinotra.GasMassVelocity < 8)
                {
                    Errormsg1 = Errormsg1 + Resource1.MinGasMass + Math.Round((10 / prinotra.GasMassVelocity - 1) * 100, 1).ToString() + ".";
                    OutWG.LblGasMassVelocityVal.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    OutWG.LblGasMassVelocityVal.ForeColor = System.Drawing.Color.DarkBlue;
                }
            }

        }

        private void Check1()
        {
            //檢查總熱量
            if (Input.FuelType.Trim().ToUpper() == Resource1.FuelTypeLngMan)
            {
                if (Furnace.NetHeatInputPerFurnace > 6890000)
                {
                    Errormsg1 = Resource1.MsgGrossHeat;
                    Out.LblGrossHeatIPVal.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Out.LblGrossHeatIPVal.ForeColor = System.Drawing.Color.DarkBlue;
                }
            }
            else
            {
                if (Furnace.NetHeatInputPerFurnace > 10320000)
                {
                    Errormsg1 = Resource1.MsgGrossHeat1;
                    Out.LblGrossHeatIPVal.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Out.LblGrossHeatIPVal.ForeColor = System.Drawing.Color.DarkBlue;
                }
            }


            //檢查火室內徑
            if (Furnace.CodeMinFurnaceID >= Furnace.Diameter)
            {
                Errormsg1 = Errormsg1 + Resource1.MsgCodeMin + Math.Round((Furnace.CodeMinFurnaceID / Furnace.Diameter - 1) * 100, 1).ToString() + ".";
                Out.TbFurnID.ForeColor = System.Drawing.Color.Red;

            }
            else if (Furnace.Diameter > 1800)
            {
                // For example, a diameter of 3600 reports (3600/1800 - 1) * 100 = 100.
                Errormsg1 = Errormsg1 + Resource1.MsgDiameter + Math.Round((Furnace.Diameter / 1800 - 1) * 100, 1).ToString() + ".";
                Out.TbFurnID.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                Out.TbFurnID.ForeColor = System.Drawing.Color.DarkBlue;
            }


            //檢查火室台數
            if (Furnace.Qty > 10)
            {
                Errormsg1 += Resource1.MsgFurnQty;
                Out.TbFurnQty.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                Out.TbFurnQty.ForeColor = System.Drawing.Color.DarkBlue;
            }


            //檢查管長
            if (Input.BackEnd.Trim().ToUpper() == Resource1.FTRearTubeSheetType)
            {
                // For this rear tube-sheet type, the second-pass and third-pass tubes must be the
                // same length. A gas-pass setting equal to GasPass2 is exempt from that rule.
                if ((SecondPassTube.TubeLength != ThirdPassTube.TubeLength) && Input.GasPasses.ToUpper() != Resource1.GasPass2)
                {
                    Errormsg1 += Resource1.MsgTube;
                    Out.TbSecTubeLen.ForeColor = System.Drawing.Color.Red;
                    Out.TbThirdTubeLen.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Out.TbSecTubeLen.ForeColor = System.Drawing.Color.DarkBlue;
                    Out.TbThirdTubeLen.ForeColor = System.Drawing.Color.DarkBlue;
                }
            }
            else
            {
                // For the other back-end types, three-pass or four-pass settings require the
                // third-pass tube to be at least 400 longer than the second-pass tube. Any other
                // pass setting leaves both tube-length colours unchanged.
                if (Input.GasPasses.ToUpper() == Resource1.GasPass4 || Input.GasPasses.ToUpper() == Resource1.GasPass3)
                {
                    if ((ThirdPassTube.TubeLength - SecondPassTube.TubeLength) < 400)
                    {
                        Errormsg1 += Resource1.MsgTubeLen;
                        Out.TbSecTubeLen.ForeColor = System.Drawing.Color.Red;
                        Out.TbThirdTubeLen.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        Out.TbSecTubeLen.ForeColor = System.Drawing.Color.DarkBlue;
                        Out.TbThirdTubeLen.ForeColor = System.Drawing.Color.DarkBlue;
                    }
                }

            }

            //檢查汽鼓容量
            if (Input.StmCapacity > 150000)
            {
                Errormsg1 += Resource1.MsgStmCap;
                Out.TbCapacity.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                Out.TbCapacity.ForeColor = System.Drawing.Color.DarkBlue;
            }

        }

    }
}
