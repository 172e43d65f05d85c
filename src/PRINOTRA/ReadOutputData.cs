/*
 * Reads a saved boiler design file once, node by node, inside the constructor, and copies what it
 * finds into public fields. Each recognised element name supplies either one value through its
 * text or several values through its attributes. Attributes are taken strictly by position. An
 * attribute equal to the b.f.윽() result is skipped, so its field keeps whatever value it held
 * before. Most sections echo what was read to the console. Callers pass a file path to the
 * constructor and then read the fields. A later element overwrites values set by an earlier one,
 * and the fuel-analysis section depends on the fuel type having been read before it.
 */
using System;
using System.Xml;

namespace PRINOTRA
{
	public class ReadOutputData
	{
		/// <summary>
		/// The string fields filled from element text or attributes stay null when the file has no
		/// matching element or the attribute is skipped.
		/// </summary>
		public string Title;

		public string DesignedBy;

		public string CustomerName;

		public string Units;

		public string FuelType;

		public string StmTemp;

		public string BackEnd;

		public string StmCapType;

		public string FuelName;

		public string FuelComposition;

		public string BoilerType;

		public string HeatRecovery;

		public string MoistureInFuel;

		public string GasPasses;

		/// <summary>
		/// Numeric fields start at 0, so a missing element or a skipped attribute leaves 0 for
		/// later code to see.
		/// </summary>
		public double StmCapacity;

		public double StmCapacityFullLoad;

		public double StmPressure;

		/// <summary>
		/// Written by two sections: the fifth attribute of the steam element and the third
		/// attribute of the water element. Whichever comes later in the file wins, so 105 followed
		/// by 110 leaves 110.
		/// </summary>
		public double WaterInletTemp;

		public double WaterFlow;

		public double WaterFlowFullLoad;

		public double WaterPressure;

		public double WaterOutletTemp;

		public double EfficiencyGCV;

		public double AmbientTemp;

		public double BET;

		public double FGRPercent;

		public double FuelC;

		public double FuelH;

		public double FuelN;

		public double FuelO;

		public double FuelS;

		public double FuelAsh;

		public double FuelH2O;

		/// <summary>
		/// Set by either fuel-analysis branch, from attribute index 7 in one and index 16 in the
		/// other.
		/// </summary>
		public double ExcessAir;

		public double RadiationLoss;

		public double UnBurnt;

		public double UnAccounted;

		public double GCV;

		public double FuelSensibleHeat;

		public double BlowDownLoss;

		public double RelativeHumidity;

		public double FurnaceQty;

		public double FurnaceID;

		public double FurnaceLength;

		public double FurnaceRCQty;

		public double FurnaceRCID;

		public double FurnaceRCLength;

		public double SecNoOfTubes;

		public double SecTubeOD;

		public double SecTubeLength;

		public double SecTubeThk;

		public double ThirdNoOfTubes;

		public double ThirdTubeOD;

		public double ThirdTubeLength;

		public double ThirdTubeThk;

		public double FourthNoOfTubes;

		public double FourthTubeOD;

		public double FourthTubeLength;

		public double FourthTubeThk;

		public double FuelCH4;

		public double FuelC2H4;

		public double FuelC2H6;

		public double FuelC3H6;

		public double FuelC3H8;

		public double FuelC4H10;

		public double FuelC5H12;

		public double FuelC6H6;

		public double FuelH2;

		public double FuelCO;

		public double FuelH2S;

		public double FuelH2OGAS;

		public double FuelSO2;

		public double FuelCO2;

		public double FuelN2;

		public double FuelO2;

		/// <summary>
		/// The economiser geometry fields are filled together from one fourteen-attribute element,
		/// in the order the constructor reads them.
		/// </summary>
		public double EconTubeOD;

		public double EconTubeThk;

		public double EconTubeLength;

		public double EconSt;

		public double EconSl;

		public double EconDuctWidth;

		public double EconDuctLength;

		public double FinHeight;

		public double FinThk;

		public double FinDensity;

		public double FinRootOD;

		public double FinTubeOD;

		public double FinUnitArea;

		public double FinSerrationWidth;

		public string EconPitchType;

		public string EconomiserType;

		/// <summary>
		/// Keeps this initial value unless the fin element carries a tenth attribute that is not
		/// the b.f.윽() result.
		/// </summary>
		public string FinType = b.f.윲();

		public string FinName;

		public string CodeName;

		/// <summary>
		/// These counts are parsed with int.Parse, so "4" is accepted while "4.0" throws
		/// FormatException.
		/// </summary>
		public int EconNoOfTubesWide;

		public int EconNoOfRowsDeep;

		public int EconGasPasses;

		public int EconNoOfWaterPassesTotal;

		public int EconNoOfWaterPassesCounter;

		public int EconNoOfWaterPassesParallel;

		/// <summary>
		/// The shell values arrive in a different order from these declarations: maximum working
		/// pressure comes first in the file, then stress, thickness, corrosion allowance, IR and
		/// ligament.
		/// </summary>
		public double ShellPermissibleStress;

		public double ShellThickness;

		public double ShellCorrosionAllowance;

		public double ShellIR;

		public double ShellLigament;

		public double ShellMaxWP;

		public double TipPermissibleStress;

		public double TipThickness;

		public double TipCorrosionAllowance;

		public double TipOR;

		public double TipMaxWP;

		public double TepPermissibleStress;

		public double TepThickness;

		public double TepCorrosionAllowance;

		public double TepOD;

		public double TepMaxWP;

		/// <summary>
		/// The eight tape factors start at 1.0 rather than 0 and keep 1.0 whenever their element or
		/// attribute is absent or skipped.
		/// </summary>
		public double InputTwistedTapeHTFactor1p = 1.0;

		public double InputTwistedTapeHTFactor2p = 1.0;

		public double InputTwistedTapeHTFactor3p = 1.0;

		public double InputTwistedTapeHTFactor4p = 1.0;

		public double InputTwistedTapeDLFactor1p = 1.0;

		public double InputTwistedTapeDLFactor2p = 1.0;

		public double InputTwistedTapeDLFactor3p = 1.0;

		public double InputTwistedTapeDLFactor4p = 1.0;

		/// <summary>
		/// All reading happens here, with no separate load step. A malformed file therefore
		/// surfaces as an exception from the constructor, such as XmlException for bad markup or
		/// FormatException from a parse.
		/// </summary>
		public ReadOutputData(string InputFile)
		{
			Console.WriteLine(b.f.읜읚());
			XmlTextReader xmlTextReader = new XmlTextReader(InputFile);
			// A null resolver stops the reader from fetching external DTDs or entities that the
			// file refers to.
			xmlTextReader.XmlResolver = null;
			// Read visits every node, including end tags, text and whitespace. An element with a
			// separate closing tag matches its branch twice. On the end tag HasAttributes is
			// false, so no field changes and only the console line repeats.
			try
			{
			while (xmlTextReader.Read())
			{
				// Only the element name chooses the branch, so nesting is ignored and a matching
				// name anywhere in the file is read.
				string text = xmlTextReader.Name;
				if (text == b.f.읜읫())
				{
					// ReadString returns the element's text and leaves the reader on the end tag.
					// The loop's next Read then moves on from that end tag.
					// The text stops at the first child markup inside the element.
					Title = xmlTextReader.ReadString();
					Console.WriteLine(b.f.읜윻() + Title);
				}
				else if (text == b.f.읜읭())
				{
					DesignedBy = xmlTextReader.ReadString();
					Console.WriteLine(b.f.읜윚() + DesignedBy);
				}
				else if (text == b.f.읜윈())
				{
					CustomerName = xmlTextReader.ReadString();
					Console.WriteLine(b.f.읜윷() + CustomerName);
				}
				else if (text == b.f.읜읰())
				{
					Units = xmlTextReader.ReadString();
					Console.WriteLine(b.f.읜윮() + Units);
				}
				else if (text == b.f.읜읏())
				{
					BoilerType = xmlTextReader.ReadString();
					Console.WriteLine(b.f.읜윶() + BoilerType);
				}
				else if (text == b.f.읜읁())
				{
					if (xmlTextReader.HasAttributes)
					{
						// Attributes are indexed by position, not by name, so their order in the
						// file decides which field each one fills. Fewer than eight attributes
						// throws ArgumentOutOfRangeException at the first missing index.
						if (xmlTextReader[0] != b.f.윽())
						{
							// double.Parse follows the current culture, so the decimal separator
							// in the file must match that culture's separator.
							StmCapacity = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							// StmCapType and StmTemp are stored as raw strings, so these
							// attributes are never parsed and cannot throw.
							StmCapType = xmlTextReader[1];
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							StmPressure = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							StmTemp = xmlTextReader[3];
						}
						if (xmlTextReader[4] != b.f.윽())
						{
							WaterInletTemp = double.Parse(xmlTextReader[4]);
						}
						if (xmlTextReader[5] != b.f.윽())
						{
							BET = double.Parse(xmlTextReader[5]);
						}
						if (xmlTextReader[6] != b.f.윽())
						{
							HeatRecovery = xmlTextReader[6];
						}
						if (xmlTextReader[7] != b.f.윽())
						{
							GasPasses = xmlTextReader[7];
						}
					}
					Console.WriteLine(b.f.읜읇() + StmCapacity.ToString() + StmPressure.ToString() + StmTemp + WaterInletTemp.ToString() + StmCapType);
				}
				else if (text == b.f.읜읐())
				{
					// The full-load steam value comes from element text, not attributes.
					// Non-numeric text throws FormatException.
					StmCapacityFullLoad = double.Parse(xmlTextReader.ReadString());
					Console.WriteLine(b.f.읜읬() + StmCapacityFullLoad.ToString());
				}
				else if (text == b.f.읧을())
				{
					if (xmlTextReader.HasAttributes)
					{
						// The water element needs four attributes in the order flow, pressure,
						// inlet temperature, outlet temperature.
						if (xmlTextReader[0] != b.f.윽())
						{
							WaterFlow = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							WaterPressure = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							WaterInletTemp = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							WaterOutletTemp = double.Parse(xmlTextReader[3]);
						}
					}
					Console.WriteLine(b.f.읜웽() + WaterFlow.ToString() + b.f.읠() + WaterPressure.ToString() + b.f.읠() + WaterInletTemp.ToString() + b.f.읠() + WaterOutletTemp.ToString());
				}
				else if (text == b.f.읜윬())
				{
					WaterFlowFullLoad = double.Parse(xmlTextReader.ReadString());
					Console.WriteLine(b.f.읜윺() + WaterFlowFullLoad.ToString());
				}
				else if (text == b.f.읜읟())
				{
					// Three loss attributes in order: radiation, unburnt, unaccounted.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							RadiationLoss = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							UnBurnt = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							UnAccounted = double.Parse(xmlTextReader[2]);
						}
					}
					Console.WriteLine(b.f.읜윅() + RadiationLoss.ToString() + b.f.읠() + UnBurnt.ToString() + b.f.읠() + UnAccounted.ToString());
				}
				else if (text == b.f.읜읞())
				{
					// Three attributes: ambient temperature, blow-down loss, relative humidity.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							AmbientTemp = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							BlowDownLoss = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							RelativeHumidity = double.Parse(xmlTextReader[2]);
						}
					}
					Console.WriteLine(b.f.읜윑() + AmbientTemp.ToString() + b.f.읠() + BlowDownLoss.ToString() + b.f.읠() + RelativeHumidity.ToString());
				}
				else if (text == b.f.읜읶())
				{
					FuelName = xmlTextReader.ReadString();
					Console.WriteLine(b.f.읜윜() + FuelName);
				}
				else if (text == b.f.읜읍())
				{
					FuelType = xmlTextReader.ReadString();
					Console.WriteLine(b.f.읜윜() + FuelType);
				}
				else if (text == b.f.읜웿())
				{
					// Two attributes: GCV first, then fuel sensible heat.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							GCV = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							FuelSensibleHeat = double.Parse(xmlTextReader[1]);
						}
					}
					Console.WriteLine(b.f.읜육() + GCV.ToString());
				}
				else if (text == b.f.읜윁())
				{
					// FuelType is dereferenced here, so the fuel-type element must come earlier in
					// the file than this one. Trimming makes " X " and "X" choose the same branch.
					// When the trimmed type differs from the HeaderStrings.s_45() result, the gas value
					// SaveOutputData also tests, nine attributes fill the C, H, N, O, S, ash and H2O
					// fields, then ExcessAir, then FuelComposition.
					if (FuelType == null || FuelType.Trim() != HeaderStrings.s_45())
					{
						if (xmlTextReader.HasAttributes)
						{
							if (xmlTextReader[0] != b.f.윽())
							{
								FuelC = double.Parse(xmlTextReader[0]);
							}
							if (xmlTextReader[1] != b.f.윽())
							{
								FuelH = double.Parse(xmlTextReader[1]);
							}
							if (xmlTextReader[2] != b.f.윽())
							{
								FuelN = double.Parse(xmlTextReader[2]);
							}
							if (xmlTextReader[3] != b.f.윽())
							{
								FuelO = double.Parse(xmlTextReader[3]);
							}
							if (xmlTextReader[4] != b.f.윽())
							{
								FuelS = double.Parse(xmlTextReader[4]);
							}
							if (xmlTextReader[5] != b.f.윽())
							{
								FuelAsh = double.Parse(xmlTextReader[5]);
							}
							if (xmlTextReader[6] != b.f.윽())
							{
								FuelH2O = double.Parse(xmlTextReader[6]);
							}
							if (xmlTextReader[7] != b.f.윽())
							{
								ExcessAir = double.Parse(xmlTextReader[7]);
							}
							if (xmlTextReader[8] != b.f.윽())
							{
								FuelComposition = xmlTextReader[8];
							}
						}
						Console.WriteLine(b.f.읜윪() + ExcessAir.ToString());
						Console.WriteLine(b.f.읜윾() + FuelC.ToString() + FuelH.ToString() + FuelN.ToString() + FuelS.ToString() + FuelH2O.ToString());
					}
					else if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							FuelCH4 = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							FuelC2H4 = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							FuelC2H6 = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							FuelC3H6 = double.Parse(xmlTextReader[3]);
						}
						if (xmlTextReader[4] != b.f.윽())
						{
							FuelC3H8 = double.Parse(xmlTextReader[4]);
						}
						if (xmlTextReader[5] != b.f.윽())
						{
							FuelC4H10 = double.Parse(xmlTextReader[5]);
						}
						if (xmlTextReader[6] != b.f.윽())
						{
							FuelC5H12 = double.Parse(xmlTextReader[6]);
						}
						if (xmlTextReader[7] != b.f.윽())
						{
							FuelC6H6 = double.Parse(xmlTextReader[7]);
						}
						if (xmlTextReader[8] != b.f.윽())
						{
							FuelH2 = double.Parse(xmlTextReader[8]);
						}
						if (xmlTextReader[9] != b.f.윽())
						{
							FuelCO = double.Parse(xmlTextReader[9]);
						}
						if (xmlTextReader[10] != b.f.윽())
						{
							FuelH2S = double.Parse(xmlTextReader[10]);
						}
						if (xmlTextReader[11] != b.f.윽())
						{
							FuelH2OGAS = double.Parse(xmlTextReader[11]);
						}
						if (xmlTextReader[12] != b.f.윽())
						{
							FuelSO2 = double.Parse(xmlTextReader[12]);
						}
						if (xmlTextReader[13] != b.f.윽())
						{
							FuelCO2 = double.Parse(xmlTextReader[13]);
						}
						if (xmlTextReader[14] != b.f.윽())
						{
							FuelN2 = double.Parse(xmlTextReader[14]);
						}
						if (xmlTextReader[15] != b.f.윽())
						{
							FuelO2 = double.Parse(xmlTextReader[15]);
						}
						if (xmlTextReader[16] != b.f.윽())
						{
							ExcessAir = double.Parse(xmlTextReader[16]);
						}
						if (xmlTextReader[17] != b.f.윽())
						{
							FuelComposition = xmlTextReader[17];
						}
						if (xmlTextReader[18] != b.f.윽())
						{
							MoistureInFuel = xmlTextReader[18];
						}
					}
				}
				else if (text == b.f.읜읡())
				{
					BackEnd = xmlTextReader.ReadString();
					Console.WriteLine(b.f.읜읉() + BackEnd);
				}
				else if (text == b.f.읜윯())
				{
					// Six attributes: quantity, ID and length for the furnace, then the same three
					// for the RC fields.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							FurnaceQty = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							FurnaceID = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							FurnaceLength = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							FurnaceRCQty = double.Parse(xmlTextReader[3]);
						}
						if (xmlTextReader[4] != b.f.윽())
						{
							FurnaceRCID = double.Parse(xmlTextReader[4]);
						}
						if (xmlTextReader[5] != b.f.윽())
						{
							FurnaceRCLength = double.Parse(xmlTextReader[5]);
						}
					}
					Console.WriteLine(b.f.읜윅() + FurnaceQty.ToString() + b.f.읠() + FurnaceID.ToString() + b.f.읠() + FurnaceLength.ToString());
				}
				else if (text == b.f.읜윝())
				{
					// The second, third and fourth pass elements share one layout: tube count, OD,
					// length, thickness. Any change to one should keep the other two in step.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							SecNoOfTubes = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							SecTubeOD = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							SecTubeLength = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							SecTubeThk = double.Parse(xmlTextReader[3]);
						}
					}
					Console.WriteLine(b.f.읜윅() + SecNoOfTubes.ToString() + b.f.읠() + SecTubeOD.ToString() + b.f.읠() + SecTubeLength.ToString() + b.f.읠() + SecTubeThk.ToString());
				}
				else if (text == b.f.읜윃())
				{
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							ThirdNoOfTubes = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							ThirdTubeOD = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							ThirdTubeLength = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							ThirdTubeThk = double.Parse(xmlTextReader[3]);
						}
					}
					Console.WriteLine(b.f.읜윅() + ThirdNoOfTubes.ToString() + b.f.읠() + ThirdTubeOD.ToString() + b.f.읠() + ThirdTubeLength.ToString() + b.f.읠() + ThirdTubeThk.ToString());
				}
				else if (text == b.f.읜윹())
				{
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							FourthNoOfTubes = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							FourthTubeOD = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							FourthTubeLength = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							FourthTubeThk = double.Parse(xmlTextReader[3]);
						}
					}
					Console.WriteLine(b.f.읜윅() + FourthNoOfTubes.ToString() + b.f.읠() + FourthTubeOD.ToString() + b.f.읠() + FourthTubeLength.ToString() + b.f.읠() + FourthTubeThk.ToString());
				}
				else if (text == b.f.읯())
				{
					// The header line is printed before any attribute is read, and this section
					// prints no values afterwards. Fourteen attributes are expected. The pitch
					// type stays a string, indices 6 to 11 are whole numbers, and the last two are
					// duct sizes.
					Console.WriteLine(b.f.읜윓());
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							EconPitchType = xmlTextReader[0];
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							EconTubeOD = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							EconTubeThk = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							EconTubeLength = double.Parse(xmlTextReader[3]);
						}
						if (xmlTextReader[4] != b.f.윽())
						{
							EconSt = double.Parse(xmlTextReader[4]);
						}
						if (xmlTextReader[5] != b.f.윽())
						{
							EconSl = double.Parse(xmlTextReader[5]);
						}
						if (xmlTextReader[6] != b.f.윽())
						{
							EconNoOfTubesWide = int.Parse(xmlTextReader[6]);
						}
						if (xmlTextReader[7] != b.f.윽())
						{
							EconNoOfRowsDeep = int.Parse(xmlTextReader[7]);
						}
						if (xmlTextReader[8] != b.f.윽())
						{
							EconGasPasses = int.Parse(xmlTextReader[8]);
						}
						if (xmlTextReader[9] != b.f.윽())
						{
							EconNoOfWaterPassesTotal = int.Parse(xmlTextReader[9]);
						}
						if (xmlTextReader[10] != b.f.윽())
						{
							EconNoOfWaterPassesCounter = int.Parse(xmlTextReader[10]);
						}
						if (xmlTextReader[11] != b.f.윽())
						{
							EconNoOfWaterPassesParallel = int.Parse(xmlTextReader[11]);
						}
						if (xmlTextReader[12] != b.f.윽())
						{
							EconDuctWidth = double.Parse(xmlTextReader[12]);
						}
						if (xmlTextReader[13] != b.f.윽())
						{
							EconDuctLength = double.Parse(xmlTextReader[13]);
						}
					}
				}
				else if (text == b.f.읜윱())
				{
					// Ten attributes: economiser type, seven fin dimensions, fin name and fin
					// type.
					Console.WriteLine(b.f.읜읖());
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							EconomiserType = xmlTextReader[0];
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							FinHeight = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							FinThk = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							FinDensity = double.Parse(xmlTextReader[3]);
						}
						if (xmlTextReader[4] != b.f.윽())
						{
							FinRootOD = double.Parse(xmlTextReader[4]);
						}
						if (xmlTextReader[5] != b.f.윽())
						{
							FinTubeOD = double.Parse(xmlTextReader[5]);
						}
						if (xmlTextReader[6] != b.f.윽())
						{
							FinUnitArea = double.Parse(xmlTextReader[6]);
						}
						if (xmlTextReader[7] != b.f.윽())
						{
							FinSerrationWidth = double.Parse(xmlTextReader[7]);
						}
						if (xmlTextReader[8] != b.f.윽())
						{
							FinName = xmlTextReader[8];
						}
						if (xmlTextReader[9] != b.f.윽())
						{
							FinType = xmlTextReader[9];
						}
					}
					Console.WriteLine(b.f.읜윊() + EconomiserType + b.f.읠() + FinHeight.ToString() + b.f.읠() + FinThk.ToString() + b.f.읠() + FinDensity.ToString() + b.f.읠() + FinRootOD.ToString() + b.f.읠() + FinTubeOD.ToString() + b.f.읠() + FinUnitArea.ToString());
					// The echo is split over two console lines, with serration width, name and
					// type on the second.
					Console.WriteLine(FinSerrationWidth.ToString() + b.f.읠() + FinName + b.f.읠() + FinType);
				}
				else if (text == b.f.읜읥())
				{
					CodeName = xmlTextReader.ReadString();
					Console.WriteLine(b.f.읜웼() + CodeName);
				}
				else if (text == b.f.읜윗())
				{
					// Six attributes, with maximum working pressure at index 0. Reordering them in
					// the file moves values into the wrong fields without any error.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							ShellMaxWP = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							ShellPermissibleStress = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							ShellThickness = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							ShellCorrosionAllowance = double.Parse(xmlTextReader[3]);
						}
						if (xmlTextReader[4] != b.f.윽())
						{
							ShellIR = double.Parse(xmlTextReader[4]);
						}
						if (xmlTextReader[5] != b.f.윽())
						{
							ShellLigament = double.Parse(xmlTextReader[5]);
						}
					}
					Console.WriteLine(ShellMaxWP.ToString() + b.f.읠() + ShellPermissibleStress.ToString() + b.f.읠() + ShellThickness.ToString() + b.f.읠() + ShellCorrosionAllowance.ToString() + b.f.읠() + ShellIR.ToString() + b.f.읠() + ShellLigament.ToString());
				}
				else if (text == b.f.읜윒())
				{
					// Five attributes, MaxWP first and TepOD last. Unlike the shell element, there
					// is no ligament value.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							TepMaxWP = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							TepPermissibleStress = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							TepThickness = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							TepCorrosionAllowance = double.Parse(xmlTextReader[3]);
						}
						if (xmlTextReader[4] != b.f.윽())
						{
							TepOD = double.Parse(xmlTextReader[4]);
						}
					}
					Console.WriteLine(TepMaxWP.ToString() + b.f.읠() + TepPermissibleStress.ToString() + b.f.읠() + TepThickness.ToString() + b.f.읠() + TepCorrosionAllowance.ToString() + b.f.읠() + TepOD.ToString());
				}
				else if (text == b.f.읜읦())
				{
					// Same five-attribute layout as the previous element, with TipOR in the last
					// position.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							TipMaxWP = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							TipPermissibleStress = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							TipThickness = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							TipCorrosionAllowance = double.Parse(xmlTextReader[3]);
						}
						if (xmlTextReader[4] != b.f.윽())
						{
							TipOR = double.Parse(xmlTextReader[4]);
						}
					}
					Console.WriteLine(TipMaxWP.ToString() + b.f.읠() + TipPermissibleStress.ToString() + b.f.읠() + TipThickness.ToString() + b.f.읠() + TipCorrosionAllowance.ToString() + b.f.읠() + TipOR.ToString());
				}
				else if (text == b.f.읜윸())
				{
					// Only the first attribute is read. Any further attributes on this element are
					// ignored.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							FGRPercent = double.Parse(xmlTextReader[0]);
						}
					}
					Console.WriteLine(b.f.읜읋() + FGRPercent.ToString());
				}
				else if (text == b.f.읜윏())
				{
					// Up to four heat-transfer factors, one per index. An absent element or
					// skipped attribute keeps the 1.0 start value, and nothing is echoed.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							InputTwistedTapeHTFactor1p = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							InputTwistedTapeHTFactor2p = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							InputTwistedTapeHTFactor3p = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							InputTwistedTapeHTFactor4p = double.Parse(xmlTextReader[3]);
						}
					}
				}
				else if (text == b.f.읜윞())
				{
					// The DL factors follow the same four-position layout and the same 1.0
					// fallback as the factors above.
					if (xmlTextReader.HasAttributes)
					{
						if (xmlTextReader[0] != b.f.윽())
						{
							InputTwistedTapeDLFactor1p = double.Parse(xmlTextReader[0]);
						}
						if (xmlTextReader[1] != b.f.윽())
						{
							InputTwistedTapeDLFactor2p = double.Parse(xmlTextReader[1]);
						}
						if (xmlTextReader[2] != b.f.윽())
						{
							InputTwistedTapeDLFactor3p = double.Parse(xmlTextReader[2]);
						}
						if (xmlTextReader[3] != b.f.윽())
						{
							InputTwistedTapeDLFactor4p = double.Parse(xmlTextReader[3]);
						}
					}
				}
			}
			}
			finally
			{
			// Closing the reader also closes the file it opened, whether or not reading
			// completed.
			xmlTextReader.Close();
			}
		}
	}
}
