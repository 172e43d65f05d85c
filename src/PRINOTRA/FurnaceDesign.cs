/*
 * Sizes a boiler furnace from spec.HeatInput and then works out its radiant heat balance.
 * SizeFurnace picks width, overall length and drum diameters from a band table; the top bands also
 * get a fixed height, and the lower bands get their height from a polynomial allowed heat release
 * per volume. The constructor runs Layout, which fixes geometry, tube diameters, pitches, wall
 * types and tube counts, and then Calculate, which turns these into effective areas and heating
 * surfaces, totals them, and steps a heat balance to find the exit gas temperature. All state
 * lives in public fields shared by the methods, so call order matters: the screen copies partition
 * tube data, and the front and rear walls copy side-wall data. Lengths are in millimetres, as the
 * later division by 304.8 to feet shows.
 */
using System;

namespace PRINOTRA
{
    public class FurnaceDesign
    {
        /// <summary>
        /// Supplies HeatInput, which selects every size band below, plus FurnaceHeat, GasMassFlow
        /// and waterTemperature for the heat balance loops.
        /// </summary>
        public BoilerSpec spec;
        /// <summary>
        /// This object is changed here: each step of the heat balance loops writes MeanTemperature
        /// into it and then reads SpecificHeat back, and Density is read at the end.
        /// </summary>
        private AirCondition airCondition;
        private SpecificMaterial material;
        /// <summary>
        /// Only its enabled flag is read, in CalculateVolume, to choose the 0.7 or 0.75 factor for
        /// loads under 1.5e7.
        /// </summary>
        private GasOption gasOption;

        /// <summary>
        /// Both volumes are in mm³. CalculateVolume, UpdateFurnaceVolume and SumSurfaces each
        /// rewrite them with different deductions, and the values left by SumSurfaces are the ones
        /// CalculateRadiation and CheckHeatRelease read.
        /// </summary>
        public double furnaceGrossVolume;
        public double furnaceVolume;
        /// <summary>
        /// straightLength is overallLength minus both end rises, meanLength subtracts half of them,
        /// and furnaceLength is meanLength less 50. CalculateLengths sets all three.
        /// </summary>
        public double straightLength;
        public double furnaceLength;
        /// <summary>
        /// Totals in m², filled by SumSurfaces from the per-wall values.
        /// </summary>
        public double totalEffectiveArea;
        public double totalHeatingSurface;
        public double totalTubeSurface;
        public double furnaceWidth;
        public double furnaceHeight;
        public double overallLength;
        public double meanLength;
        /// <summary>
        /// Stored in °C and set only by CalculateRadiation.
        /// </summary>
        public double exitGasTemperature;

        /// <summary>
        /// Each wall group has the same layout. Effectiveness is 1 for membrane or tangent tubes,
        /// the Effectiveness curve for spaced tubes, and 0 otherwise. Effective, heating and tube
        /// surfaces end in m², but fin surface stays in mm² because it is added before the division
        /// and never divided itself. Tube counts are whole numbers from int casts, stored as
        /// double.
        /// </summary>
        public double roofEffectiveness;
        public double roofWidth;
        public double roofLength;
        public double roofEffectiveArea;
        public double roofHeatingSurface;
        public double roofTubeSurface;
        public double roofFinSurface;
        public double roofTubeDiameter;
        public double roofTubeThickness;
        public double roofTubePitch;
        public double roofTubeCount;

        public double floorEffectiveness;
        public double floorWidth;
        public double floorLength;
        public double floorEffectiveArea;
        public double floorHeatingSurface;
        public double floorTubeSurface;
        public double floorFinSurface;
        public double floorTubeDiameter;
        public double floorTubeThickness;
        public double floorTubePitch;
        public double floorTubeCount;

        public double partitionEffectiveness;
        public double partitionHeight;
        public double partitionLength;
        public double partitionEffectiveArea;
        public double partitionHeatingSurface;
        public double partitionTubeSurface;
        public double partitionFinSurface;

        /// <summary>
        /// The screen has no effectiveness or fin field: its effective area is always the full
        /// projected height times length.
        /// </summary>
        public double screenLength;
        public double screenEffectiveArea;
        public double screenTubeSurface;
        public double screenHeatingSurface;

        public double partitionTubeDiameter;
        public double partitionTubeThickness;
        public double partitionTubePitch;
        public double spareValue1;
        public double spareValue2;
        public double partitionTubeCount;

        public double screenTubeDiameter;
        public double screenTubeThickness;
        public double screenTubePitch;
        public double screenHeight;
        public double spareValue3;
        public double screenTubeCount;
        /// <summary>
        /// LayoutScreen fixes this at 2, and CalculateScreen multiplies tube surface by it.
        /// </summary>
        public double screenRowCount;

        public double sideWallEffectiveness;
        public double sideWallHeight;
        public double sideWallLength;
        public double sideWallEffectiveArea;
        public double sideWallHeatingSurface;
        public double sideWallTubeSurface;
        public double sideWallFinSurface;
        public double sideTubeDiameter;
        public double sideTubeThickness;
        public double sideTubePitch;
        public double sideTubeCount;

        public double rearEffectiveness;
        public double rearWidth;
        public double rearHeight;
        public double rearEffectiveArea;
        public double rearHeatingSurface;
        public double rearTubeSurface;
        public double rearFinSurface;
        public double rearTubeDiameter;
        public double rearTubeThickness;
        public double rearTubePitch;
        public double rearTubeCount;

        public double frontEffectiveness;
        public double frontWidth;
        public double frontHeight;
        public double frontEffectiveArea;
        public double frontHeatingSurface;
        public double frontTubeSurface;
        public double frontFinSurface;
        public double frontTubeDiameter;
        public double frontTubeThickness;
        public double frontTubePitch;
        public double frontTubeCount;

        /// <summary>
        /// Diameters in mm, chosen per band in SizeFurnace.
        /// </summary>
        public double steamDrumDiameter;
        public double mudDrumDiameter;
        /// <summary>
        /// allowedHeatRelease and baseHeatRelease are set only for loads below 4.536e7.
        /// heatReleaseRate is HeatInput per m³ of the current furnaceVolume, from CheckHeatRelease.
        /// </summary>
        public double allowedHeatRelease;
        public double gasVolumeFlow;
        public double heatReleaseRate;
        public double baseHeatRelease;
        /// <summary>
        /// Set by CalculateRadiation after the Btu result is multiplied back by 0.252.
        /// </summary>
        public double screenAbsorbedHeat;

        /// <summary>
        /// Compared with == against the Texts values. In the Calculate methods an unmatched value,
        /// including null when no band matched, gives zero areas, except on the roof, where any
        /// unmatched value takes the membrane formulas.
        /// </summary>
        public string roofWallType;
        public string floorWallType;
        public string sideWallType;
        public string rearWallType;
        public string frontWallType;
        public string partitionWallType;

        /// <summary>
        /// Layout must run before Calculate: Calculate reads the wall types, pitches, tube counts
        /// and furnace height that Layout fixes.
        /// </summary>
        public FurnaceDesign(BoilerSpec spec, AirCondition airCondition, SpecificMaterial material, GasOption gasOption)
        {
            Console.WriteLine(Texts.DesignStart());
            this.spec = spec;
            this.airCondition = airCondition;
            this.material = material;
            this.gasOption = gasOption;
            Layout();
            Calculate();
        }

        /// <summary>
        /// Rereads the geometry fields, so after a caller edits public values such as FurnaceHeight
        /// or a pitch it can call this again. Tube counts and wall types are not recomputed here;
        /// they stay as Layout left them. CalculateSideWall must precede the front and rear walls,
        /// which copy from it, and SumSurfaces must precede CalculateRadiation.
        /// </summary>
        public void Calculate()
        {
            Console.WriteLine(Texts.CalculationStart());
            Console.WriteLine(Texts.ScreenDiameterLabel() + screenTubeDiameter.ToString());
            UpdateFurnaceVolume();
            CalculateRoof();
            CalculateSideWall();
            CalculateFloor();
            CalculatePartition();
            CalculateScreen();
            CalculateRearWall();
            CalculateFrontWall();
            SumSurfaces();
            CalculateRadiation();
            CheckHeatRelease();
        }

        /// <summary>
        /// SizeFurnace runs first because every layout step reads FurnaceWidth, furnaceLength or
        /// FurnaceHeight from it. LayoutPartition must precede LayoutScreen, and LayoutSideWall
        /// must precede the front and rear layouts, because those later steps copy fields.
        /// </summary>
        public void Layout()
        {
            Console.WriteLine(Texts.LayoutStart());
            SizeFurnace();
            LayoutRoof();
            LayoutSideWall();
            LayoutFloor();
            LayoutPartition();
            LayoutScreen();
            LayoutRearWall();
            LayoutFrontWall();
            CheckHeatRelease();
        }

        public void SumSurfaces()
        {
            Console.WriteLine(Texts.SurfaceSummaryStart());
            // Replaces both volumes again: gross volume has no deductions, and net volume deducts
            // 25.4 from width and 12.5 from height but uses furnaceLength. With width 1800, height
            // about 5009.8 and length 2563.4, net volume is about 2.273e10 mm³.
            furnaceGrossVolume = FurnaceWidth * FurnaceHeight * MeanLength;
            furnaceVolume = (FurnaceWidth - 25.4) * (FurnaceHeight - 12.5) * furnaceLength;
            // The screen counts toward effective radiant area but is left out of the heating and
            // tube totals below.
            totalEffectiveArea = roofEffectiveArea + sideWallEffectiveArea + floorEffectiveArea + rearEffectiveArea + frontEffectiveArea + partitionEffectiveArea + screenEffectiveArea;
            totalHeatingSurface = roofHeatingSurface + sideWallHeatingSurface + floorHeatingSurface + rearHeatingSurface + frontHeatingSurface + partitionHeatingSurface;
            totalTubeSurface = roofTubeSurface + sideWallTubeSurface + floorTubeSurface + rearTubeSurface + frontTubeSurface + partitionTubeSurface;
            Console.WriteLine(Texts.SurfaceTotalsLabel() + totalEffectiveArea.ToString() + Texts.Separator() + totalHeatingSurface.ToString() + Texts.Separator() + totalTubeSurface.ToString());
        }

        public void LayoutPartition()
        {
            Console.WriteLine(Texts.PartitionStart());
            partitionTubeThickness = 3.66;
            // The two lower bands are identical (50.8 tubes, tangent, height 0.8·H + 225). The top
            // band uses 76.2 tubes at 77 pitch and drops the 225 addition. A load at or above
            // 1.6e8 matches no band and leaves the previous values.
            if (spec.HeatInput < 1.41e+07)
            {
                partitionTubeDiameter = 50.8;
                partitionTubePitch = 51;
                partitionWallType = Texts.TangentTubes();
                partitionHeight = FurnaceHeight * 0.8 + 225;
            }
            else if (spec.HeatInput >= 1.41e+07 && spec.HeatInput < 4.536e+07)
            {
                partitionTubeDiameter = 50.8;
                partitionTubePitch = 51;
                partitionWallType = Texts.TangentTubes();
                partitionHeight = FurnaceHeight * 0.8 + 225;
            }
            else if (spec.HeatInput >= 4.536e+07 && spec.HeatInput < 1.6e+08)
            {
                partitionTubeDiameter = 76.2;
                partitionTubePitch = 77;
                partitionWallType = Texts.TangentTubes();
                partitionHeight = FurnaceHeight * 0.8;
            }
            // The partition runs the full overall length, not the shorter furnaceLength.
            partitionLength = OverallLength;
            // Tubes are stacked up the partition height. For H = 5009.8 in a low band, height is
            // 4232.8, and 4232.8 / 51 truncates to 82, giving 83 tubes.
            PartitionTubeCount = (int)(partitionHeight / PartitionTubePitch) + 1;
        }

        public void LayoutScreen()
        {
            Console.WriteLine(Texts.ScreenStart());
            // Reuses the partition tube size, so LayoutPartition must already have run.
            screenTubeThickness = partitionTubeThickness;
            screenTubeDiameter = partitionTubeDiameter;
            // The screen takes every other tube position of the partition, so its pitch is double.
            screenTubePitch = partitionTubePitch * 2;
            ScreenHeight = FurnaceHeight * 0.2;
            screenLength = partitionLength;
            // The screen takes the top 20% of the furnace height. For H = 5009.8 and pitch 102,
            // 1001.96 / 102 truncates to 9, giving 10 tubes in each of the 2 rows.
            screenTubeCount = (int)(ScreenHeight / ScreenTubePitch) + 1;
            screenRowCount = 2;
            Console.WriteLine(Texts.ScreenLengthLabel() + screenLength.ToString() + Texts.Separator() + partitionLength.ToString());
        }

        public void CalculateScreen()
        {
            // The projected area divided by 1e6 turns mm² into m².
            screenEffectiveArea = ScreenHeight * screenLength / 1e+06;
            // Full circumference times length for every tube in both rows. The heating surface is
            // set equal to this, with no half-tube rule.
            screenTubeSurface = 3.1416 * ScreenTubeDiameter * screenLength * ScreenTubeCount * ScreenRowCount / 1e+06;
            screenHeatingSurface = screenTubeSurface;
        }

        public void CalculatePartition()
        {
            // Height is recomputed from the current FurnaceHeight with the same bands as
            // LayoutPartition, but PartitionTubeCount keeps its layout value.
            if (spec.HeatInput < 1.41e+07)
            {
                partitionHeight = FurnaceHeight * 0.8 + 225;
            }
            else if (spec.HeatInput >= 1.41e+07 && spec.HeatInput < 4.536e+07)
            {
                partitionHeight = FurnaceHeight * 0.8 + 225;
            }
            else if (spec.HeatInput >= 4.536e+07 && spec.HeatInput < 1.6e+08)
            {
                partitionHeight = FurnaceHeight * 0.8;
            }
            partitionLength = OverallLength;

            // Effectiveness is decided first, and the area branch below decides whether it is
            // used; only the spaced case multiplies by it.
            if (partitionWallType == Texts.SpacedTubes())
            {
                partitionEffectiveness = Effectiveness(PartitionTubePitch / PartitionTubeDiameter);
            }
            else if (partitionWallType == Texts.MembraneTubes() || partitionWallType == Texts.TangentTubes())
            {
                partitionEffectiveness = 1;
            }
            else
            {
                partitionEffectiveness = 0;
            }

            if (PartitionWallType == Texts.SpacedTubes())
            {
                partitionEffectiveArea = partitionHeight * partitionLength * partitionEffectiveness;
                // Spaced tubes count their whole circumference as heating surface.
                partitionHeatingSurface = 3.1416 * PartitionTubeDiameter * partitionLength * PartitionTubeCount;
                partitionTubeSurface = 3.1416 * PartitionTubeDiameter * partitionLength * PartitionTubeCount;
            }
            else if (PartitionWallType == Texts.TangentTubes())
            {
                partitionEffectiveArea = partitionHeight * partitionLength;
                // Tangent tubes count half the circumference as heating surface, while tube
                // surface keeps the full circumference.
                partitionHeatingSurface = 3.1416 * PartitionTubeDiameter / 2 * partitionLength * PartitionTubeCount;
                partitionTubeSurface = 3.1416 * PartitionTubeDiameter * partitionLength * PartitionTubeCount;
            }
            else if (PartitionWallType == Texts.MembraneTubes())
            {
                partitionEffectiveArea = partitionHeight * partitionLength;
                partitionHeatingSurface = 3.1416 * PartitionTubeDiameter / 2 * partitionLength * PartitionTubeCount;
                // Each membrane tube adds a flat fin strip as wide as pitch minus diameter. The
                // sum stays in mm² here and is added to heating surface before the conversion.
                partitionFinSurface = (PartitionTubePitch - PartitionTubeDiameter) * partitionLength * PartitionTubeCount;
                partitionHeatingSurface += partitionFinSurface;
                partitionTubeSurface = 3.1416 * PartitionTubeDiameter * partitionLength * PartitionTubeCount;
            }
            else
            {
                partitionEffectiveArea = 0;
                partitionHeatingSurface = 0;
                partitionTubeSurface = 0;
            }
            // All three results convert from mm² to m² only after the branch, so the sums above
            // must stay in mm².
            partitionEffectiveArea /= 1e+06;
            partitionHeatingSurface /= 1e+06;
            partitionTubeSurface /= 1e+06;
            Console.WriteLine(Texts.PartitionSizeLabel() + partitionHeight.ToString() + Texts.Separator() + partitionLength.ToString());
            Console.WriteLine(Texts.PartitionAreaLabel() + partitionEffectiveArea.ToString() + Texts.Separator() + partitionHeatingSurface.ToString() + Texts.Separator() + partitionEffectiveness.ToString());
        }

        // Hottel 곡선 근사, 피치/외경 비
        public double Effectiveness(double pitchRatio)
        {
            double a = 0.1288615;
            double b = 0.18295228;
            double c = 1.1620911;
            double d = -1.8422426;
            // A rational fit in the pitch ratio. At ratio 1, pitchRatio^d is 1 and the result is
            // (0.02358 + 1.16209) / 1.18295 ≈ 1.002. At ratio 95/50.8 ≈ 1.870, the power is about
            // 0.3157, giving 0.3905 / 0.4987 ≈ 0.783. As the ratio grows the power tends to 0, so
            // the result falls toward a ≈ 0.129.
            return (a * b + c * Math.Pow(pitchRatio, d)) / (b + Math.Pow(pitchRatio, d));
        }

        public void LayoutFloor()
        {
            floorTubeThickness = 3.66;
            // The lower two bands use spaced 50.8 tubes at 95 pitch, and the top band uses 76.2
            // membrane tubes at 102. No band matches at or above 1.6e8.
            if (spec.HeatInput < 1.41e+07)
            {
                floorTubeDiameter = 50.8;
                floorTubePitch = 95;
                floorWallType = Texts.SpacedTubes();
            }
            else if (spec.HeatInput >= 1.41e+07 && spec.HeatInput < 4.536e+07)
            {
                floorTubeDiameter = 50.8;
                floorTubePitch = 95;
                floorWallType = Texts.SpacedTubes();
            }
            else if (spec.HeatInput >= 4.536e+07 && spec.HeatInput < 1.6e+08)
            {
                floorTubeDiameter = 76.2;
                floorTubePitch = 102;
                floorWallType = Texts.MembraneTubes();
            }
            floorWidth = FurnaceWidth;
            floorLength = furnaceLength;
            // Tubes are laid across the furnace width. For width 1800 and pitch 95, 18.95
            // truncates to 18, giving 19 tubes.
            FloorTubeCount = (int)(floorWidth / FloorTubePitch) + 1;
        }

        public void CalculateFloor()
        {
            Console.WriteLine(Texts.FloorStart());
            floorWidth = FurnaceWidth;
            floorLength = furnaceLength;

            // Spaced floors take their effectiveness from the pitch ratio, for example 0.783 at
            // 95/50.8.
            if (floorWallType == Texts.SpacedTubes())
            {
                floorEffectiveness = Effectiveness(FloorTubePitch / FloorTubeDiameter);
            }
            else if (floorWallType == Texts.MembraneTubes() || floorWallType == Texts.TangentTubes())
            {
                floorEffectiveness = 1;
            }
            else
            {
                floorEffectiveness = 0;
            }

            if (FloorWallType == Texts.SpacedTubes())
            {
                Console.WriteLine(Texts.FloorSpacedTubesNote());
                floorEffectiveArea = floorWidth * floorLength * floorEffectiveness;
                // Each spaced floor tube is taken as 0.9 of length plus width. For 19 tubes,
                // length 2563.4 and width 1800, that is 3927.1 mm each, and π·50.8·3927.1·19 gives
                // about 11.91 m² after the division. The effective area is 1800·2563.4·0.783,
                // about 3.61 m².
                floorHeatingSurface = 3.1416 * FloorTubeDiameter * (floorLength + floorWidth) * 0.9 * FloorTubeCount;
                floorTubeSurface = 3.1416 * FloorTubeDiameter * (floorLength + floorWidth) * 0.9 * FloorTubeCount;
            }
            else if (FloorWallType == Texts.TangentTubes())
            {
                floorEffectiveArea = floorWidth * floorLength;
                floorHeatingSurface = 3.1416 * FloorTubeDiameter / 2 * floorLength * FloorTubeCount;
                floorTubeSurface = 3.1416 * FloorTubeDiameter * floorLength * FloorTubeCount;
            }
            else if (FloorWallType == Texts.MembraneTubes())
            {
                floorEffectiveArea = floorWidth * floorLength;
                floorHeatingSurface = 3.1416 * FloorTubeDiameter / 2 * floorLength * FloorTubeCount;
                floorFinSurface = (FloorTubePitch - FloorTubeDiameter) * floorLength * FloorTubeCount;
                floorHeatingSurface += floorFinSurface;
                floorTubeSurface = 3.1416 * FloorTubeDiameter * floorLength * FloorTubeCount;
            }
            else
            {
                floorEffectiveArea = 0;
                floorHeatingSurface = 0;
                floorTubeSurface = 0;
            }
            floorEffectiveArea /= 1e+06;
            floorHeatingSurface /= 1e+06;
            floorTubeSurface /= 1e+06;
            Console.WriteLine(Texts.FloorSizeLabel() + floorWidth.ToString() + Texts.Separator() + floorLength.ToString() + Texts.Separator() + floorEffectiveness.ToString());
            Console.WriteLine(Texts.FloorAreaLabel() + floorEffectiveArea.ToString() + Texts.Separator() + floorHeatingSurface.ToString() + Texts.Separator() + floorEffectiveness.ToString());
            Console.WriteLine(Texts.FloorTypeLabel() + FloorWallType);
        }

        public void LayoutSideWall()
        {
            Console.WriteLine(Texts.SideWallStart());
            sideTubeThickness = 3.66;
            sideWallHeight = FurnaceHeight;
            sideWallLength = straightLength;
            // Only the lowest band uses tangent tubes, and its count first takes 110 off the
            // height. For H = 5009.8 and pitch 51, 4899.8 / 51 truncates to 96, giving 97 tubes.
            // The membrane bands divide the full height.
            if (spec.HeatInput < 1.41e+07)
            {
                sideTubeDiameter = 50.8;
                sideTubePitch = 51;
                sideWallType = Texts.TangentTubes();
                sideTubeCount = (int)((sideWallHeight - 110) / sideTubePitch) + 1;
            }
            else if (spec.HeatInput >= 1.41e+07 && spec.HeatInput < 4.536e+07)
            {
                sideTubeDiameter = 63.5;
                sideTubePitch = 88.9;
                sideWallType = Texts.MembraneTubes();
                sideTubeCount = (int)(sideWallHeight / sideTubePitch) + 1;
            }
            else if (spec.HeatInput >= 4.536e+07 && spec.HeatInput < 1.6e+08)
            {
                sideTubeDiameter = 76.2;
                sideTubePitch = 102;
                sideWallType = Texts.MembraneTubes();
                sideTubeCount = (int)(sideWallHeight / sideTubePitch) + 1;
            }
        }

        public void CalculateSideWall()
        {
            Console.WriteLine(Texts.SideWallCalculationStart());
            sideWallHeight = FurnaceHeight;
            // The side wall uses the straight length between the inclined end walls, not the mean
            // length.
            sideWallLength = straightLength;

            if (sideWallType == Texts.SpacedTubes())
            {
                sideWallEffectiveness = Effectiveness(SideTubePitch / SideTubeDiameter);
            }
            else if (sideWallType == Texts.MembraneTubes() || sideWallType == Texts.TangentTubes())
            {
                sideWallEffectiveness = 1;
            }
            else
            {
                sideWallEffectiveness = 0;
            }

            if (SideWallType == Texts.SpacedTubes())
            {
                // Tubes run along the straight length, so heating surface scales with the count of
                // tubes stacked up the height.
                sideWallEffectiveArea = sideWallHeight * sideWallLength * sideWallEffectiveness;
                sideWallHeatingSurface = 3.1416 * SideTubeDiameter * sideWallLength * SideTubeCount;
                sideWallTubeSurface = 3.1416 * SideTubeDiameter * sideWallLength * SideTubeCount;
            }
            else if (SideWallType == Texts.TangentTubes())
            {
                sideWallEffectiveArea = sideWallHeight * sideWallLength;
                sideWallHeatingSurface = 3.1416 * SideTubeDiameter / 2 * sideWallLength * SideTubeCount;
                sideWallTubeSurface = 3.1416 * SideTubeDiameter * sideWallLength * SideTubeCount;
            }
            else if (SideWallType == Texts.MembraneTubes())
            {
                sideWallEffectiveArea = sideWallHeight * sideWallLength;
                sideWallHeatingSurface = 3.1416 * SideTubeDiameter / 2 * sideWallLength * SideTubeCount;
                // For the middle band the fin strip is 88.9 − 63.5 = 25.4 mm wide on each tube.
                sideWallFinSurface = (SideTubePitch - SideTubeDiameter) * sideWallLength * SideTubeCount;
                sideWallHeatingSurface += sideWallFinSurface;
                sideWallTubeSurface = 3.1416 * SideTubeDiameter * sideWallLength * SideTubeCount;
            }
            else
            {
                sideWallEffectiveArea = 0;
                sideWallHeatingSurface = 0;
                sideWallTubeSurface = 0;
            }
            sideWallEffectiveArea /= 1e+06;
            sideWallHeatingSurface /= 1e+06;
            sideWallTubeSurface /= 1e+06;
            Console.WriteLine(Texts.SideWallSizeLabel() + sideWallHeight.ToString() + Texts.Separator() + sideWallLength.ToString());
            Console.WriteLine(Texts.SideWallAreaLabel() + sideWallEffectiveArea.ToString() + Texts.Separator() + sideWallHeatingSurface.ToString() + Texts.Separator() + sideWallEffectiveness.ToString());
        }

        public void LayoutFrontWall()
        {
            // Front wall tubes copy the side wall. sideWallEffectiveness is still unset during
            // Layout, and CalculateFrontWall copies it again after CalculateSideWall has run.
            frontTubeThickness = sideTubeThickness;
            frontTubeDiameter = sideTubeDiameter;
            frontTubePitch = sideTubePitch;
            frontWallType = sideWallType;
            FrontTubeCount = SideTubeCount;
            frontEffectiveness = sideWallEffectiveness;
            // Dividing by the cosine of the same small angle whose tangent gives the front rise in
            // CalculateLengths gives the sloped span. For width 1800 this is about 1800.07.
            frontWidth = FurnaceWidth / Math.Cos(0.008726666666666667);
            frontHeight = sideWallHeight;
        }

        public void CalculateFrontWall()
        {
            // Copies the side-wall values again, so this must run after CalculateSideWall within
            // Calculate.
            frontTubeThickness = SideTubeThickness;
            frontTubeDiameter = SideTubeDiameter;
            frontTubePitch = SideTubePitch;
            frontWallType = SideWallType;
            FrontTubeCount = SideTubeCount;
            frontEffectiveness = sideWallEffectiveness;
            frontWidth = FurnaceWidth / Math.Cos(0.008726666666666667);
            frontHeight = sideWallHeight;

            if (FrontWallType == Texts.SpacedTubes())
            {
                frontEffectiveArea = frontWidth * frontHeight * frontEffectiveness;
                // Here tubes run across frontWidth, while their number comes from the side-wall
                // count stacked up the height.
                frontHeatingSurface = 3.1416 * FrontTubeDiameter * frontWidth * FrontTubeCount;
                frontTubeSurface = 3.1416 * FrontTubeDiameter * frontWidth * FrontTubeCount;
            }
            else if (FrontWallType == Texts.TangentTubes())
            {
                frontEffectiveArea = frontWidth * frontHeight;
                frontHeatingSurface = 3.1416 * FrontTubeDiameter / 2 * frontWidth * FrontTubeCount;
                frontTubeSurface = 3.1416 * FrontTubeDiameter * frontWidth * FrontTubeCount;
            }
            else if (FrontWallType == Texts.MembraneTubes())
            {
                frontEffectiveArea = frontWidth * frontHeight;
                frontHeatingSurface = 3.1416 * FrontTubeDiameter / 2 * frontWidth * FrontTubeCount;
                frontFinSurface = (FrontTubePitch - FrontTubeDiameter) * frontWidth * FrontTubeCount;
                frontHeatingSurface += frontFinSurface;
                frontTubeSurface = 3.1416 * FrontTubeDiameter * frontWidth * FrontTubeCount;
            }
            else
            {
                frontEffectiveArea = 0;
                frontHeatingSurface = 0;
                frontTubeSurface = 0;
            }
            frontEffectiveArea /= 1e+06;
            frontHeatingSurface /= 1e+06;
            frontTubeSurface /= 1e+06;
            Console.WriteLine(Texts.FrontWallSizeLabel() + frontWidth.ToString() + Texts.Separator() + frontHeight.ToString());
            Console.WriteLine(Texts.FrontWallAreaLabel() + frontEffectiveArea.ToString() + Texts.Separator() + frontHeatingSurface.ToString() + Texts.Separator() + frontEffectiveness.ToString());
        }

        public void LayoutRearWall()
        {
            // Same copying as the front wall, with the same ordering rule.
            rearTubeThickness = SideTubeThickness;
            rearTubeDiameter = SideTubeDiameter;
            rearTubePitch = SideTubePitch;
            rearWallType = SideWallType;
            RearTubeCount = SideTubeCount;
            rearEffectiveness = sideWallEffectiveness;
            // The larger angle used for the rear rise in CalculateLengths applies here. For width
            // 1800, 1800 / 0.99619 is about 1806.9.
            rearWidth = FurnaceWidth / Math.Cos(0.08726666666666667);
            rearHeight = sideWallHeight;
        }

        public void CalculateRearWall()
        {
            // Copies the side-wall values again, so this must run after CalculateSideWall within
            // Calculate.
            rearTubeThickness = sideTubeThickness;
            rearTubeDiameter = sideTubeDiameter;
            rearTubePitch = sideTubePitch;
            rearWallType = sideWallType;
            RearTubeCount = SideTubeCount;
            rearEffectiveness = sideWallEffectiveness;
            rearWidth = FurnaceWidth / Math.Cos(0.08726666666666667);
            rearHeight = sideWallHeight;

            if (RearWallType == Texts.SpacedTubes())
            {
                rearEffectiveArea = rearWidth * rearHeight * rearEffectiveness;
                // The tube run is the sloped rearWidth, and the number of tubes is the side-wall
                // count.
                rearHeatingSurface = 3.1416 * RearTubeDiameter * rearWidth * RearTubeCount;
                rearTubeSurface = 3.1416 * RearTubeDiameter * rearWidth * RearTubeCount;
            }
            else if (RearWallType == Texts.TangentTubes())
            {
                rearEffectiveArea = rearWidth * rearHeight;
                rearHeatingSurface = 3.1416 * RearTubeDiameter / 2 * rearWidth * RearTubeCount;
                rearTubeSurface = 3.1416 * RearTubeDiameter * rearWidth * RearTubeCount;
            }
            else if (RearWallType == Texts.MembraneTubes())
            {
                rearEffectiveArea = rearWidth * rearHeight;
                rearHeatingSurface = 3.1416 * RearTubeDiameter / 2 * rearWidth * RearTubeCount;
                rearFinSurface = (RearTubePitch - RearTubeDiameter) * rearWidth * RearTubeCount;
                rearHeatingSurface += rearFinSurface;
                rearTubeSurface = 3.1416 * RearTubeDiameter * rearWidth * RearTubeCount;
            }
            else
            {
                rearEffectiveArea = 0;
                rearHeatingSurface = 0;
                rearTubeSurface = 0;
            }
            rearEffectiveArea /= 1e+06;
            rearHeatingSurface /= 1e+06;
            rearTubeSurface /= 1e+06;
            Console.WriteLine(Texts.RearWallSizeLabel() + rearWidth.ToString() + Texts.Separator() + rearHeight.ToString());
            Console.WriteLine(Texts.RearWallAreaLabel() + rearEffectiveArea.ToString() + Texts.Separator() + rearHeatingSurface.ToString() + Texts.Separator() + rearEffectiveness.ToString());
        }

        public void LayoutRoof()
        {
            roofTubeThickness = 3.66;
            roofWidth = FurnaceWidth;
            roofLength = furnaceLength;
            // Below 4.536e7 the roof has no tubes and zero size values, and RoofTubeCount is not
            // set. The top band uses 76.2 membrane tubes at 102 pitch.
            if (spec.HeatInput < 1.41e+07)
            {
                roofWallType = Texts.NoTubes();
                roofTubeDiameter = 0;
                roofTubePitch = 0;
            }
            else if (spec.HeatInput >= 1.41e+07 && spec.HeatInput < 4.536e+07)
            {
                roofWallType = Texts.NoTubes();
                roofTubeDiameter = 0;
                roofTubePitch = 0;
            }
            else if (spec.HeatInput >= 4.536e+07 && spec.HeatInput < 1.6e+08)
            {
                roofTubeDiameter = 76.2;
                roofTubePitch = 102;
                roofWallType = Texts.MembraneTubes();
                // 76 is taken off the width before counting. For width 3800, 3724 / 102 truncates
                // to 36, giving 37 tubes.
                roofTubeCount = (int)((roofWidth - 76) / roofTubePitch) + 1;
            }
        }

        public void CalculateRoof()
        {
            roofWidth = FurnaceWidth;
            roofLength = furnaceLength;

            // The NoTubes type falls to the final else here, giving effectiveness 0.
            if (roofWallType == Texts.SpacedTubes())
            {
                roofEffectiveness = Effectiveness(RoofTubePitch / RoofTubeDiameter);
            }
            else if (roofWallType == Texts.MembraneTubes() || roofWallType == Texts.TangentTubes())
            {
                roofEffectiveness = 1;
            }
            else
            {
                roofEffectiveness = 0;
            }

            if (RoofWallType == Texts.SpacedTubes())
            {
                roofEffectiveArea = roofWidth * roofLength * roofEffectiveness;
                roofHeatingSurface = 3.1416 * RoofTubeDiameter * roofLength * RoofTubeCount;
                roofTubeSurface = 3.1416 * RoofTubeDiameter * roofLength * RoofTubeCount;
            }
            else if (RoofWallType == Texts.TangentTubes())
            {
                roofEffectiveArea = roofWidth * roofLength;
                roofHeatingSurface = 3.1416 * RoofTubeDiameter / 2 * roofLength * RoofTubeCount;
                roofTubeSurface = 3.1416 * RoofTubeDiameter * roofLength * RoofTubeCount;
            }
            else if (RoofWallType == Texts.NoTubes())
            {
                roofEffectiveArea = 0;
                roofHeatingSurface = 0;
                roofTubeSurface = 0;
            }
            else
            {
                roofEffectiveArea = roofWidth * roofLength;
                roofHeatingSurface = 3.1416 * RoofTubeDiameter / 2 * roofLength * RoofTubeCount;
                roofFinSurface = (RoofTubePitch - RoofTubeDiameter) * roofLength * RoofTubeCount;
                roofHeatingSurface += roofFinSurface;
                roofTubeSurface = 3.1416 * RoofTubeDiameter * roofLength * RoofTubeCount;
            }
            roofEffectiveArea /= 1e+06;
            roofHeatingSurface /= 1e+06;
            roofTubeSurface /= 1e+06;
            Console.WriteLine(Texts.RoofSizeLabel() + roofWidth.ToString() + Texts.Separator() + roofLength.ToString());
            Console.WriteLine(Texts.RoofAreaLabel() + roofEffectiveArea.ToString() + Texts.Separator() + roofHeatingSurface.ToString() + Texts.Separator() + roofEffectiveness.ToString());
        }

        public void SizeFurnace()
        {
            Console.WriteLine(Texts.FurnaceSizeStart());
            // Each band sets width, overall length and both drum diameters. Below 4.536e7 no
            // height is set here, because CalculateVolume derives it. At or above 1.6e8 no band
            // matches and all fields keep their previous values.
            double load = spec.HeatInput;
            if (load < 1.41e+07)
            {
                furnaceWidth = 1800;
                overallLength = 2700;
                steamDrumDiameter = 914;
                mudDrumDiameter = 609;
            }
            else if (load >= 1.41e+07 && load < 2.772e+07)
            {
                furnaceWidth = 2200;
                overallLength = 3500;
                steamDrumDiameter = 1066;
                mudDrumDiameter = 609;
            }
            else if (load >= 2.772e+07 && load < 4.536e+07)
            {
                furnaceWidth = 2200;
                overallLength = 4000;
                steamDrumDiameter = 1220;
                mudDrumDiameter = 609;
            }
            else if (load >= 4.536e+07 && load < 4.86e+07)
            {
                furnaceWidth = 3800;
                furnaceHeight = 5800;
                overallLength = 4880;
                steamDrumDiameter = 1220;
                mudDrumDiameter = 914;
            }
            else if (load >= 4.86e+07 && load < 5.52e+07)
            {
                furnaceWidth = 3800;
                furnaceHeight = 5800;
                overallLength = 5480;
                steamDrumDiameter = 1220;
                mudDrumDiameter = 914;
            }
            else if (load >= 5.52e+07 && load < 6.15e+07)
            {
                furnaceWidth = 3800;
                furnaceHeight = 5800;
                overallLength = 6100;
                steamDrumDiameter = 1220;
                mudDrumDiameter = 914;
            }
            else if (load >= 6.15e+07 && load < 8.04e+07)
            {
                furnaceWidth = 4800;
                furnaceHeight = 5900;
                overallLength = 6400;
                steamDrumDiameter = 1524;
                mudDrumDiameter = 914;
            }
            else if (load >= 8.04e+07 && load < 9.05e+07)
            {
                furnaceWidth = 4800;
                furnaceHeight = 5900;
                overallLength = 7000;
                steamDrumDiameter = 1524;
                mudDrumDiameter = 914;
            }
            else if (load >= 9.05e+07 && load < 9.65e+07)
            {
                furnaceWidth = 4800;
                furnaceHeight = 5900;
                overallLength = 7600;
                steamDrumDiameter = 1524;
                mudDrumDiameter = 914;
            }
            else if (load >= 9.65e+07 && load < 1.103e+08)
            {
                furnaceWidth = 5000;
                furnaceHeight = 5900;
                overallLength = 8530;
                steamDrumDiameter = 1524;
                mudDrumDiameter = 914;
            }
            else if (load >= 1.103e+08 && load < 1.25e+08)
            {
                furnaceWidth = 5000;
                furnaceHeight = 5900;
                overallLength = 9100;
                steamDrumDiameter = 1524;
                mudDrumDiameter = 914;
            }
            else if (load >= 1.25e+08 && load < 1.6e+08)
            {
                furnaceWidth = 5000;
                furnaceHeight = 6500;
                overallLength = 9100;
                steamDrumDiameter = 1524;
                mudDrumDiameter = 914;
            }
            // CalculateLengths must come first, because CalculateVolume divides by furnaceLength
            // and uses MeanLength.
            CalculateLengths();
            CalculateVolume();
            Console.WriteLine(Texts.FurnaceSizeLabel() + furnaceVolume.ToString() + Texts.Separator() + AllowedHeatRelease.ToString() + Texts.Separator() + overallLength.ToString());
        }

        public void UpdateFurnaceVolume()
        {
            CalculateLengths();
            // Rebuilds the volume from the current height. For the lower bands that height was
            // derived in CalculateVolume from the unreduced width and length, so with these
            // deductions the result is smaller than the volume set there.
            furnaceVolume = (furnaceWidth - 25) * (furnaceHeight - 25) * (furnaceLength - 12);
            furnaceGrossVolume = (furnaceWidth - 25) * (furnaceHeight - 25) * (MeanLength - 12);
        }

        public void CalculateLengths()
        {
            // The two end walls are inclined, so their rises are the width times the tangent of
            // each angle. For width 1800 the rises are about 157.5 and 15.7.
            double rearRise = furnaceWidth * Math.Tan(0.08726666666666667);
            double frontRise = furnaceWidth * Math.Tan(0.008726666666666667);
            // Continuing the width 1800, overall 2700 example: straightLength is 2700 − 173.2 =
            // 2526.8, meanLength is 2700 − 86.6 = 2613.4, and furnaceLength is 2563.4.
            straightLength = overallLength - (rearRise + frontRise);
            meanLength = overallLength - (rearRise + frontRise) / 2;
            furnaceLength = MeanLength - 50;
            Console.WriteLine(Texts.MeanLengthLabel() + MeanLength.ToString());
        }

        public void CalculateVolume()
        {
            Console.WriteLine(Texts.VolumeStart());
            if (spec.HeatInput < 4.536e+07)
            {
                double c0 = 8.2961743;
                double c1 = -2.8446619;
                double c2 = 0.78596541;
                double c3 = -0.10112654;
                double c4 = 0.0072916571;
                double c5 = -0.00031698108;
                double c6 = 8.4761819e-06;
                double c7 = -1.3621228e-07;
                double c8 = 1.2052906e-09;
                double c9 = -4.5087513e-12;
                // The polynomial is evaluated in HeatInput / 1e6. For HeatInput 1e7 the ten terms
                // sum to about 5.768, so baseHeatRelease is about 576,810.
                double load = spec.HeatInput / 1e+06;
                double rate = c0 + c1 * load + c2 * Math.Pow(load, 2) + c3 * Math.Pow(load, 3) + c4 * Math.Pow(load, 4)
                    + c5 * Math.Pow(load, 5) + c6 * Math.Pow(load, 6) + c7 * Math.Pow(load, 7) + c8 * Math.Pow(load, 8) + c9 * Math.Pow(load, 9);
                baseHeatRelease = rate * 100000;
                // Loads under 1.5e7 take 0.7 of the base when gasOption is enabled and 0.75 when
                // it is not; loads from 1.5e7 up to 4.536e7 take 0.8. In the example without the
                // gas option, the allowed rate is about 432,607.
                if (gasOption.enabled && spec.HeatInput < 1.5e+07)
                {
                    allowedHeatRelease = baseHeatRelease * 0.7;
                }
                else if (!gasOption.enabled && spec.HeatInput < 1.5e+07)
                {
                    allowedHeatRelease = baseHeatRelease * 0.75;
                }
                else
                {
                    allowedHeatRelease = baseHeatRelease * 0.8;
                }
                // Heat input divided by the allowed rate gives m³, and multiplying by 1e9 gives
                // mm³. In the example: 1e7 / 432,607 ≈ 23.12 m³, or about 2.312e10 mm³.
                furnaceVolume = spec.HeatInput / allowedHeatRelease * 1e+09;
                // Height is what fills that volume over width times furnaceLength. In the example:
                // 2.312e10 / (1800·2563.4) is about 5010 mm.
                furnaceHeight = furnaceVolume / (furnaceWidth * furnaceLength);
            }
            else
            {
                // Fixed-height bands just measure the volume, with 25 taken off width and height
                // and 12 off length.
                furnaceVolume = (furnaceWidth - 25) * (furnaceHeight - 25) * (furnaceLength - 12);
            }
            furnaceGrossVolume = (furnaceWidth - 25) * (furnaceHeight - 25) * (MeanLength - 12);
            Console.WriteLine(Texts.VolumeLabel() + furnaceGrossVolume.ToString() + Texts.Separator() + furnaceVolume.ToString() + Texts.Separator() + furnaceLength.ToString() + Texts.Separator() + furnaceHeight.ToString() + Texts.Separator() + furnaceWidth.ToString());
            Console.WriteLine(Texts.OverallLengthLabel() + overallLength.ToString());
        }

        private void CheckHeatRelease()
        {
            Console.WriteLine(Texts.HeatReleaseCheckLabel() + heatReleaseRate.ToString() + Texts.Separator() + spec.HeatInput.ToString() + Texts.Separator() + furnaceVolume.ToString());
            // Divides by 1e9 to turn mm³ into m³. During Layout this reproduces allowedHeatRelease
            // for the lower bands. In Calculate it uses the SumSurfaces volume: about 2.273e10 in
            // the example, giving roughly 4.40e5.
            heatReleaseRate = spec.HeatInput / (furnaceVolume / 1e+09);
            Console.WriteLine(Texts.BaseHeatReleaseLabel() + baseHeatRelease.ToString());
            Console.WriteLine(Texts.HeatReleaseRateLabel() + heatReleaseRate.ToString());
        }

        /// <summary>
        /// Only assigned for loads below 4.536e7; the higher bands leave it at its previous value.
        /// </summary>
        public double AllowedHeatRelease
        {
            get { return allowedHeatRelease; }
            set { allowedHeatRelease = value; }
        }

        public double FurnaceWidth
        {
            get { return furnaceWidth; }
            set { furnaceWidth = value; }
        }

        public double FurnaceHeight
        {
            get { return furnaceHeight; }
            set { furnaceHeight = value; }
        }

        public double OverallLength
        {
            get { return overallLength; }
            set { overallLength = value; }
        }

        public double MeanLength
        {
            get { return meanLength; }
            set { meanLength = value; }
        }

        public double ScreenHeight
        {
            get { return screenHeight; }
            set { screenHeight = value; }
        }

        public double RoofTubeDiameter
        {
            get { return roofTubeDiameter; }
            set { roofTubeDiameter = value; }
        }

        public double RoofTubeThickness
        {
            get { return roofTubeThickness; }
            set { roofTubeThickness = value; }
        }

        public double RoofTubePitch
        {
            get { return roofTubePitch; }
            set { roofTubePitch = value; }
        }

        public double RoofTubeCount
        {
            get { return roofTubeCount; }
            set { roofTubeCount = value; }
        }

        public string RoofWallType
        {
            get { return roofWallType; }
            set { roofWallType = value; }
        }

        public double SideTubeDiameter
        {
            get { return sideTubeDiameter; }
            set { sideTubeDiameter = value; }
        }

        public double SideTubeThickness
        {
            get { return sideTubeThickness; }
            set { sideTubeThickness = value; }
        }

        public double SideTubePitch
        {
            get { return sideTubePitch; }
            set { sideTubePitch = value; }
        }

        public double SideTubeCount
        {
            get { return sideTubeCount; }
            set { sideTubeCount = value; }
        }

        public string SideWallType
        {
            get { return sideWallType; }
            set { sideWallType = value; }
        }

        public double FloorTubeDiameter
        {
            get { return floorTubeDiameter; }
            set { floorTubeDiameter = value; }
        }

        public double FloorTubeThickness
        {
            get { return floorTubeThickness; }
            set { floorTubeThickness = value; }
        }

        public double FloorTubePitch
        {
            get { return floorTubePitch; }
            set { floorTubePitch = value; }
        }

        public double FloorTubeCount
        {
            get { return floorTubeCount; }
            set { floorTubeCount = value; }
        }

        public string FloorWallType
        {
            get { return floorWallType; }
            set { floorWallType = value; }
        }

        public double PartitionTubeDiameter
        {
            get { return partitionTubeDiameter; }
            set { partitionTubeDiameter = value; }
        }

        public double PartitionTubeThickness
        {
            get { return partitionTubeThickness; }
            set { partitionTubeThickness = value; }
        }

        public double PartitionTubePitch
        {
            get { return partitionTubePitch; }
            set { partitionTubePitch = value; }
        }

        public double PartitionTubeCount
        {
            get { return partitionTubeCount; }
            set { partitionTubeCount = value; }
        }

        public string PartitionWallType
        {
            get { return partitionWallType; }
            set { partitionWallType = value; }
        }

        public double ScreenTubeDiameter
        {
            get { return screenTubeDiameter; }
            set { screenTubeDiameter = value; }
        }

        public double ScreenTubeThickness
        {
            get { return screenTubeThickness; }
            set { screenTubeThickness = value; }
        }

        public double ScreenTubePitch
        {
            get { return screenTubePitch; }
            set { screenTubePitch = value; }
        }

        public double ScreenTubeCount
        {
            get { return screenTubeCount; }
            set { screenTubeCount = value; }
        }

        public double ScreenRowCount
        {
            get { return screenRowCount; }
            set { screenRowCount = value; }
        }

        public double RearTubeDiameter
        {
            get { return rearTubeDiameter; }
            set { rearTubeDiameter = value; }
        }

        public double RearTubeThickness
        {
            get { return rearTubeThickness; }
            set { rearTubeThickness = value; }
        }

        public double RearTubePitch
        {
            get { return rearTubePitch; }
            set { rearTubePitch = value; }
        }

        public double RearTubeCount
        {
            get { return rearTubeCount; }
            set { rearTubeCount = value; }
        }

        public string RearWallType
        {
            get { return rearWallType; }
            set { rearWallType = value; }
        }

        public double FrontTubeDiameter
        {
            get { return frontTubeDiameter; }
            set { frontTubeDiameter = value; }
        }

        public double FrontTubeThickness
        {
            get { return frontTubeThickness; }
            set { frontTubeThickness = value; }
        }

        public double FrontTubePitch
        {
            get { return frontTubePitch; }
            set { frontTubePitch = value; }
        }

        public double FrontTubeCount
        {
            get { return frontTubeCount; }
            set { frontTubeCount = value; }
        }

        public string FrontWallType
        {
            get { return frontWallType; }
            set { frontWallType = value; }
        }

        /// <summary>
        /// Written by CalculateRadiation in °C.
        /// </summary>
        public double ExitGasTemperature
        {
            get { return exitGasTemperature; }
            set { exitGasTemperature = value; }
        }

        public double SteamDrumDiameter
        {
            get { return steamDrumDiameter; }
            set { steamDrumDiameter = value; }
        }

        public double MudDrumDiameter
        {
            get { return mudDrumDiameter; }
            set { mudDrumDiameter = value; }
        }

        public void CalculateExitTemperature()
        {
            // Converts heating surface from m² to ft² and heat from kcal to Btu, so the balance
            // below is in Btu.
            double heatingSurfaceFt = totalHeatingSurface * 10.765;
            double heatBtu = spec.FurnaceHeat / 0.252; // kcal -> Btu
            double gasTemperatureF = 2000;
            double balance;
            // Steps down from 2000 °F in 5 °F steps until the balance no longer exceeds the heat,
            // then steps back up until it reaches it. The second loop always moves at least once,
            // so the result is the first 5 °F step at or above the crossing.
            do
            {
                gasTemperatureF -= 5;
                // The mean air temperature is half the sum of the gas temperature in °C and 30 °C.
                // It is written before SpecificHeat is read in the same step.
                airCondition.MeanTemperature = ((gasTemperatureF - 32) / 1.8 + 30) / 2;
                // The first term is a fixed radiation fit on the absolute temperature in °R over
                // 1000. The second term is mass flow in lb times specific heat times the rise
                // above 86 °F (30 °C).
                balance = heatingSurfaceFt * 840 * Math.Pow((gasTemperatureF + 460) / 1000, 4) - 900
                    + spec.GasMassFlow * 2.204 * airCondition.SpecificHeat * (gasTemperatureF - 86);
            } while (balance > heatBtu);
            do
            {
                gasTemperatureF += 5;
                airCondition.MeanTemperature = ((gasTemperatureF - 32) / 1.8 + 30) / 2;
                balance = heatingSurfaceFt * 840 * Math.Pow((gasTemperatureF + 460) / 1000, 4) - 900
                    + spec.GasMassFlow * 2.204 * airCondition.SpecificHeat * (gasTemperatureF - 86);
            } while (balance < heatBtu);
            Console.WriteLine(Texts.ExitBalanceLabel() + heatBtu.ToString() + Texts.Separator() + heatingSurfaceFt.ToString() + Texts.Separator() + (furnaceGrossVolume / 1e+09 * 35.3).ToString() + Texts.Separator() + spec.GasMassFlow.ToString() + Texts.Separator() + balance.ToString());
            Console.WriteLine(Texts.EffectiveAreaLabel() + (totalEffectiveArea * 10.765).ToString());
            Console.WriteLine(Texts.ExitTemperatureLabel() + gasTemperatureF.ToString() + Texts.Separator() + balance.ToString() + Texts.Separator() + airCondition.SpecificHeat.ToString());
            // This method writes only gasVolumeFlow; the exit temperature is shown on the console
            // but not stored.
            gasVolumeFlow = spec.GasMassFlow / airCondition.Density;
        }

        public void CalculateRadiation()
        {
            Console.WriteLine(Texts.RadiationStart());
            // The effective area is converted from m² to ft² and the heat from kcal to Btu.
            double effectiveAreaFt = totalEffectiveArea * 10.765;
            double heatBtu = spec.FurnaceHeat / 0.252;
            double gasTemperatureF = 2000;
            double balance;
            // The surface of a width × height × furnaceLength box in mm². For 1800 × 5009.8 ×
            // 2563.4 this is about 5.295e7.
            double wallArea = 2 * (FurnaceWidth * FurnaceHeight + FurnaceWidth * furnaceLength + furnaceLength * FurnaceHeight);
            // Beam length in feet, from 3.4·V/A in mm divided by 304.8. In the example: 3.4 ·
            // 2.273e10 / 5.295e7 ≈ 1460 mm, or about 4.79 ft.
            double beamLength = 3.4 * furnaceVolume / wallArea / 304.8;
            // Evaluated once at the starting 2000 °F (1366.3 K), giving 1.6 · 1.3663 − 0.5 ≈
            // 1.686. It is not updated as the loop changes the temperature.
            double absorption = 1.6 * ((gasTemperatureF - 32) / 1.8 + 273) / 1000 - 0.5;
            double partialPressure = 1;
            // With k·L ≈ 1.686 · 4.79 ≈ 8.1, the exponential term is about 0.0003, so emissivity
            // is close to its 0.75 ceiling.
            double gasEmissivity = 0.75 * (1 - Math.Exp(-partialPressure * absorption * beamLength));
            double wallFactor = 0.67;
            double radiationConstant = 0.173;
            // Water temperature plus 50 °C, converted to °R and divided by 100. For water at 180
            // °C this is (230·1.8 + 32 + 460) / 100 = 9.06.
            double wallTemperature = ((spec.waterTemperature + 50) * 1.8 + 32 + 460) / 100;
            Console.WriteLine(Texts.StartTemperatureLabel() + gasTemperatureF.ToString() + Texts.Separator() + wallTemperature.ToString());
            Console.WriteLine(Texts.EmissivityLabel() + absorption.ToString() + Texts.Separator() + partialPressure.ToString() + Texts.Separator() + gasEmissivity.ToString());
            // Same down-then-up 5 °F search as CalculateExitTemperature. If the first step at 1995
            // already satisfies the test, the second loop climbs again from 2000.
            do
            {
                gasTemperatureF -= 5;
                airCondition.MeanTemperature = ((gasTemperatureF - 32) / 1.8 + 30) / 2;
                // The radiation term uses the gas temperature raised by 300 °F, converted to °R
                // over 100, against the wall term. It then adds the same sensible-heat term as
                // CalculateExitTemperature.
                balance = effectiveAreaFt * wallFactor * gasEmissivity * radiationConstant * (Math.Pow((gasTemperatureF + 300 + 460) / 100, 4) - Math.Pow(wallTemperature, 4))
                    + spec.GasMassFlow * 2.204 * airCondition.SpecificHeat * (gasTemperatureF - 86);
                Console.WriteLine(Texts.IterationLabel() + gasTemperatureF.ToString() + Texts.Separator() + balance.ToString() + Texts.Separator() + heatBtu.ToString());
            } while (balance > heatBtu);
            do
            {
                gasTemperatureF += 5;
                airCondition.MeanTemperature = ((gasTemperatureF - 32) / 1.8 + 30) / 2;
                balance = effectiveAreaFt * wallFactor * gasEmissivity * radiationConstant * (Math.Pow((gasTemperatureF + 300 + 460) / 100, 4) - Math.Pow(wallTemperature, 4))
                    + spec.GasMassFlow * 2.204 * airCondition.SpecificHeat * (gasTemperatureF - 86);
                Console.WriteLine(Texts.IterationLabel() + gasTemperatureF.ToString() + Texts.Separator() + balance.ToString() + Texts.Separator() + heatBtu.ToString());
            } while (balance < heatBtu);
            Console.WriteLine(Texts.RadiationBalanceLabel() + heatBtu.ToString() + Texts.Separator() + (furnaceGrossVolume / 1e+09 * 35.3).ToString() + Texts.Separator() + spec.GasMassFlow.ToString() + Texts.Separator() + balance.ToString());
            Console.WriteLine(Texts.EffectiveAreaLabel() + (totalEffectiveArea * 10.765).ToString());
            Console.WriteLine(Texts.ExitTemperatureLabel() + gasTemperatureF.ToString() + Texts.Separator() + balance.ToString() + Texts.Separator() + airCondition.SpecificHeat.ToString());
            // Reads Density after the loop, so it uses the MeanTemperature set at the final
            // temperature.
            gasVolumeFlow = spec.GasMassFlow / airCondition.Density;
            // The screen's share uses the final temperature without the 300 offset, times the
            // screen's projected area in ft². Multiplying by 0.252 converts Btu back to kcal.
            screenAbsorbedHeat = wallFactor * gasEmissivity * radiationConstant * (Math.Pow((gasTemperatureF + 460) / 100, 4) - Math.Pow(wallTemperature, 4))
                * (ScreenHeight * screenLength / 1e+06 * 10.765) * 0.252;
            // Converts the final °F step to °C.
            exitGasTemperature = (gasTemperatureF - 32) / 1.8;
            Console.WriteLine(Texts.ScreenHeatLabel() + screenAbsorbedHeat.ToString());
            Console.WriteLine(Texts.ScreenAreaLabel() + ScreenHeight.ToString() + Texts.Separator() + screenLength.ToString());
            Console.WriteLine(Texts.PartitionLengthLabel() + partitionLength.ToString());
        }
    }
}
