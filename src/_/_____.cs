/*
 * Moves the values typed into one of several entry forms into a matching data object, rescaling
 * them first when the owner's unit setting asks for it. The constructor works out the form kind by
 * comparing the source's runtime type name with strings from a.b. It casts source and target into
 * the typed fields for that kind, takes a copy of the owner's unit-system string, and calls Apply
 * at once. Apply chooses one of three read variants for that form kind, which parse text boxes
 * into this class's fields, and then calls the single write method for the kind. The write method
 * passes those fields on to the target, to the shared settings object and, for injection units, to
 * owner.akq.
 */
using System;
namespace 옭
{
	/// <summary>
	/// One instance does one transfer for one form kind; the constructor already does the whole
	/// transfer, so callers only need to construct it. The numeric fields below are a staging area
	/// between a Read step and its Write step. Fields of the other form kinds are left at their
	/// defaults.
	/// </summary>
	public class 왙 {
		/// <summary>
		/// Main form passed to the constructor; the unit-system text comes from its akv, and
		/// WriteInjectionUnitData also updates its akq.
		/// </summary>
		public 영 owner;
		/// <summary>
		/// Same type as owner, but set only when the source type name matches the pressure branch;
		/// it is then the form whose aoi and aoh boxes are read.
		/// </summary>
		public 영 pressureForm;
		/// <summary>
		/// Among the source-form fields, only the one whose type name matched is assigned; the rest
		/// stay null, so calling a Read method for another kind throws NullReferenceException.
		/// </summary>
		public 왞 machineForm;
		public 옩 injectionUnitForm;
		public 왅 materialForm;
		public 엩 moldForm;
		public 온 screwForm;
		/// <summary>
		/// Target objects; the constructor casts the caller's target into one of them, and the
		/// pressure branch leaves them all unset because its values go to processSettings.
		/// </summary>
		public 엽 materialData;
		/// <summary>
		/// Set by both the screw branch and the injection-unit branch; screw values are written
		/// into its nested gz object rather than into the object itself.
		/// </summary>
		public 옡 injectionUnitData;
		public 옲 machineData;
		public 왛 auxiliaryData;
		public 옟 moldData;
		/// <summary>
		/// Shared settings object; WriteMaterialData, WritePressureData and WriteMoldData write
		/// values into it in addition to their data targets.
		/// </summary>
		public 옽 processSettings;
		/// <summary>
		/// Copied from owner.akv.엩 once, in the constructor, so a later change on the owner does
		/// not affect a second Apply call on this instance.
		/// </summary>
		private string unitSystem;
		/// <summary>
		/// Full runtime type name of the source form from GetType().ToString(); every dispatch in
		/// this class is a plain string comparison against it.
		/// </summary>
		private string sourceTypeName;
		public double reservedValue1;
		public double reservedValue2;
		public double reservedValue3;
		/// <summary>
		/// Holds the typed value unchanged, or (x - 32) / 1.8 on the imperial path, so 212 is
		/// stored as 100.
		/// </summary>
		public double materialTemperature;
		public double materialValue1;
		public double materialValue2;
		public double materialValue3;
		public double materialValue4;
		public double materialValue5;
		/// <summary>
		/// Count fields are parsed with int.Parse and copied unscaled on every path, so a decimal
		/// entry such as "2.5" throws FormatException.
		/// </summary>
		public int materialCount1;
		public int materialCount2;
		public int materialCount3;
		public int materialCount4;
		public double reservedValue4;
		public double materialValue6;
		public double materialValue7;
		public double materialValue8;
		public double materialValue9;
		public double materialValue10;
		public double materialValue11;
		/// <summary>
		/// The one material field that no Read method fills; the constructor loads it from
		/// settings.여 and WriteMaterialData writes it back, so it passes through unchanged.
		/// </summary>
		public double materialValue12;
		public double materialValue13;
		public double materialValue14;
		public double moldValue1;
		public double reservedValue5;
		public double reservedValue6;
		public double reservedValue7;
		public double moldValue2;
		public double moldTemperature;
		public double reservedValue8;
		public double reservedValue9;
		public double reservedValue10;
		public int moldCount2;
		public int moldCount3;
		public int reservedCount1;
		public int moldCount1;
		public double moldValue3;
		public double moldValue4;
		public double moldValue5;
		public double moldValue6;
		public double moldValue7;
		public double moldValue8;
		public double moldValue9;
		/// <summary>
		/// Machine text fields are stored uppercased but not trimmed, unlike the injection-unit and
		/// screw text, which is also trimmed.
		/// </summary>
		public string machineText1;
		public string machineText2;
		public string machineText3;
		public string machineText4;
		public double machineValue1;
		public double machineValue2;
		public double machineValue3;
		public double machineValue4;
		public double machineValue5;
		public double machineValue6;
		public double machineValue7;
		public double machineValue8;
		public double machineValue9;
		public double machineValue10;
		public double machineValue11;
		public double machineValue12;
		public double machineValue13;
		public double machineValue14;
		public double machineValue15;
		public int machineCount1;
		public int machineCount2;
		public int machineCount3;
		public int machineCount4;
		public int machineCount5;
		public double machineValue16;
		public double machineValue17;
		public double machineValue18;
		public double machineValue19;
		public double machineValue20;
		public double unitValue1;
		public double unitValue2;
		public double unitValue3;
		public double unitValue4;
		public double unitValue5;
		public double unitValue6;
		public double unitValue7;
		public int unitCount1;
		public int unitCount2;
		public double unitValue8;
		public double unitValue9;
		public double unitValue10;
		public double unitValue11;
		public double unitValue12;
		public double unitValue13;
		public int unitCount3;
		public int unitCount4;
		public double screwValue1;
		public double screwValue2;
		public double screwValue3;
		public double screwValue4;
		public double screwValue5;
		public double reservedValue11;
		public double reservedValue12;
		public int screwCount1;
		public int screwCount2;
		public int screwCount3;
		public int reservedCount2;
		public int reservedCount3;
		/// <summary>
		/// Staging values for the pressure form; WritePressureData copies them into
		/// processSettings.aat and aau.
		/// </summary>
		public double weightValue;
		public double pressureValue;
		/// <summary>
		/// Construction does the transfer: a parse error in Apply propagates out of the
		/// constructor, and a target of the wrong type makes the cast throw InvalidCastException
		/// before anything is read.
		/// </summary>
		public 왙(영 mainForm, object source, object target, 옽 settings){
			owner = mainForm;
			processSettings = settings;
			// The type name is printed to the console before it is stored, so each transfer logs
			// which form kind started it.
			System.Console.WriteLine(source.GetType().ToString());
			sourceTypeName = source.GetType().ToString();
			string typeName = sourceTypeName;
			// The first matching branch wins. A type name that matches none leaves every form and
			// data field null, and Apply then does nothing except logging.
			if(typeName == a.b.옩영()){
				machineForm = (왞)source;
				machineData = (옲)target;
			}
			else if(typeName == a.b.옩열()){
				screwForm = (온)source;
				injectionUnitData = (옡)target;
			}
			else if(typeName == a.b.옩왥()){
				injectionUnitForm = (옩)source;
				injectionUnitData = (옡)target;
			}
			else if(typeName == a.b.옩였()){
				materialForm = (왅)source;
				materialData = (엽)target;
				// Loaded here so that the material write step can store the current setting back
				// unchanged.
				materialValue12 = settings.여;
			}
			else if(typeName == a.b.옩옷()){
				moldForm = (엩)source;
				moldData = (옟)target;
			}
			else if(typeName == a.b.옩옘()){
				pressureForm = (영)source;
			}
			// Read after the branch so that every form kind gets the unit setting, including the
			// pressure form, which has no target.
			unitSystem = owner.akv.엩;
			// Apply needs the fields set above: the form cast, the target cast and unitSystem.
			this.Apply();
		}
		public void Apply(){
			System.Console.WriteLine(a.b.옩옺());
			// Uppercased and trimmed before comparison, so case and surrounding spaces in the
			// owner's setting do not matter; a value that matches none of the three strings skips
			// both reading and writing.
			string system = unitSystem.ToUpper().Trim();
			string typeName = sourceTypeName;
			// In each unit branch the Read call must come before the Write call. Read fills the
			// staging fields that Write forwards, and if a parse throws, Write is never reached
			// and the target stays unchanged.
			if(system == a.b.옩역()){
				if(typeName == a.b.옩영()){
					this.ReadMachineDefault();
					this.WriteMachineData();
				}
				else if(typeName == a.b.옩열()){
					ReadScrewDefault();
					this.WriteScrewData();
				}
				else if(typeName == a.b.옩왥()){
					this.ReadInjectionUnitDefault();
					this.WriteInjectionUnitData();
				}
				else if(typeName == a.b.옩였()){
					this.ReadMaterialDefault();
					this.WriteMaterialData();
				}
				else if(typeName == a.b.옩옷()){
					this.ReadMoldDefault();
					this.WriteMoldData();
				}
				else if(typeName == a.b.옩옘()){
					this.ReadPressureDefault();
					this.WritePressureData();
				}
			}
			else if(system == a.b.옩옩()){
				if(typeName == a.b.옩영()){
					this.ReadMachineMetric();
					this.WriteMachineData();
				}
				else if(typeName == a.b.옩열()){
					this.ReadScrewMetric();
					this.WriteScrewData();
				}
				else if(typeName == a.b.옩왥()){
					this.ReadInjectionUnitMetric();
					this.WriteInjectionUnitData();
				}
				else if(typeName == a.b.옩였()){
					this.ReadMaterialMetric();
					this.WriteMaterialData();
				}
				else if(typeName == a.b.옩옷()){
					this.ReadMoldMetric();
					this.WriteMoldData();
				}
				else if(typeName == a.b.옩옘()){
					this.ReadPressureMetric();
					this.WritePressureData();
				}
			}
			else if(system == a.b.옩옟()){
				if(typeName == a.b.옩영()){
					this.ReadMachineImperial();
					this.WriteMachineData();
				}
				else if(typeName == a.b.옩열()){
					this.ReadScrewImperial();
					this.WriteScrewData();
				}
				else if(typeName == a.b.옩왥()){
					this.ReadInjectionUnitImperial();
					this.WriteInjectionUnitData();
				}
				else if(typeName == a.b.옩였()){
					this.ReadMaterialImperial();
					this.WriteMaterialData();
				}
				else if(typeName == a.b.옩옷()){
					this.ReadMoldImperial();
					this.WriteMoldData();
				}
				else if(typeName == a.b.옩옘()){
					this.ReadPressureImperial();
					this.WritePressureData();
				}
			}
			// Printed only when Apply returns normally; a parse exception in any Read skips it.
			System.Console.WriteLine(a.b.옩왛());
		}
		/// <summary>
		/// Parses each machine box with double.Parse or int.Parse in the current culture. Empty or
		/// non-numeric text throws FormatException, and fields parsed before the failing box keep
		/// their new values. Apart from the final log line it reads the same boxes into the same
		/// fields as ReadMachineMetric.
		/// </summary>
		public void ReadMachineDefault(){
			machineText1 = machineForm.ack.Text.ToUpper();
			machineText2 = machineForm.acl.Text.ToUpper();
			machineText3 = machineForm.acm.Text.ToUpper();
			machineText4 = machineForm.acn.Text.ToUpper();
			this.machineValue1 = double.Parse(machineForm.acp.Text);
			this.machineValue2 = double.Parse(machineForm.acq.Text);
			this.machineValue3 = double.Parse(machineForm.acr.Text);
			this.machineValue4 = double.Parse(machineForm.acs.Text);
			this.machineValue5 = double.Parse(machineForm.act.Text);
			this.machineValue6 = double.Parse(machineForm.acu.Text);
			this.machineValue7 = double.Parse(machineForm.acv.Text);
			this.machineValue8 = double.Parse(machineForm.acw.Text);
			this.machineValue9 = double.Parse(machineForm.acx.Text);
			this.machineValue10 = double.Parse(machineForm.acy.Text);
			this.machineValue11 = double.Parse(machineForm.acz.Text);
			this.machineValue12 = double.Parse(machineForm.ada.Text);
			this.machineValue13 = double.Parse(machineForm.adb.Text);
			machineValue14 = double.Parse(machineForm.adc.Text);
			machineValue15 = double.Parse(machineForm.ade.Text);
			machineCount1 = int.Parse(machineForm.adf.Text);
			machineCount2 = int.Parse(machineForm.adg.Text);
			machineCount3 = int.Parse(machineForm.adh.Text);
			machineCount4 = int.Parse(machineForm.adi.Text);
			machineCount5 = int.Parse(machineForm.adj.Text);
			machineValue16 = double.Parse(machineForm.acf.Text);
			machineValue17 = double.Parse(machineForm.acg.Text);
			machineValue18 = double.Parse(machineForm.ach.Text);
			machineValue19 = double.Parse(machineForm.aci.Text);
			machineValue20 = double.Parse(machineForm.acj.Text);
			// Logs two values from machineForm.abm for diagnostics; ReadMachineMetric and
			// ReadMachineImperial do not log this.
			System.Console.WriteLine(a.b.옩옒() + machineForm.abm.옕().ToString() + a.b.왡() + machineForm.abm.엨().ToString());
		}
		public void ReadMachineMetric(){
			machineText1 = machineForm.ack.Text.ToUpper();
			machineText2 = machineForm.acl.Text.ToUpper();
			machineText3 = machineForm.acm.Text.ToUpper();
			machineText4 = machineForm.acn.Text.ToUpper();
			this.machineValue1 = double.Parse(machineForm.acp.Text);
			this.machineValue2 = double.Parse(machineForm.acq.Text);
			this.machineValue3 = double.Parse(machineForm.acr.Text);
			this.machineValue4 = double.Parse(machineForm.acs.Text);
			this.machineValue5 = double.Parse(machineForm.act.Text);
			this.machineValue6 = double.Parse(machineForm.acu.Text);
			this.machineValue7 = double.Parse(machineForm.acv.Text);
			this.machineValue8 = double.Parse(machineForm.acw.Text);
			this.machineValue9 = double.Parse(machineForm.acx.Text);
			this.machineValue10 = double.Parse(machineForm.acy.Text);
			this.machineValue11 = double.Parse(machineForm.acz.Text);
			this.machineValue12 = double.Parse(machineForm.ada.Text);
			this.machineValue13 = double.Parse(machineForm.adb.Text);
			machineValue14 = double.Parse(machineForm.adc.Text);
			machineValue15 = double.Parse(machineForm.ade.Text);
			machineCount1 = int.Parse(machineForm.adf.Text);
			machineCount2 = int.Parse(machineForm.adg.Text);
			machineCount3 = int.Parse(machineForm.adh.Text);
			machineCount4 = int.Parse(machineForm.adi.Text);
			machineCount5 = int.Parse(machineForm.adj.Text);
			machineValue16 = double.Parse(machineForm.acf.Text);
			machineValue17 = double.Parse(machineForm.acg.Text);
			machineValue18 = double.Parse(machineForm.ach.Text);
			machineValue19 = double.Parse(machineForm.aci.Text);
			machineValue20 = double.Parse(machineForm.acj.Text);
		}
		/// <summary>
		/// Text fields and counts are copied as in the other variants. Values 1 to 15, 19 and 20
		/// are multiplied by 25.4 (inches to millimetres) and values 16 to 18 by 304.8 (feet to
		/// millimetres), so 2 becomes 50.8 and 1.5 becomes 457.2.
		/// </summary>
		public void ReadMachineImperial(){
			machineText1 = machineForm.ack.Text.ToUpper();
			machineText2 = machineForm.acl.Text.ToUpper();
			machineText3 = machineForm.acm.Text.ToUpper();
			machineText4 = machineForm.acn.Text.ToUpper();
			this.machineValue1 = double.Parse(machineForm.acp.Text) * 25.4;
			this.machineValue2 = double.Parse(machineForm.acq.Text) * 25.4;
			this.machineValue3 = double.Parse(machineForm.acr.Text) * 25.4;
			this.machineValue4 = double.Parse(machineForm.acs.Text) * 25.4;
			this.machineValue5 = double.Parse(machineForm.act.Text) * 25.4;
			this.machineValue6 = double.Parse(machineForm.acu.Text) * 25.4;
			this.machineValue7 = double.Parse(machineForm.acv.Text) * 25.4;
			this.machineValue8 = double.Parse(machineForm.acw.Text) * 25.4;
			this.machineValue9 = double.Parse(machineForm.acx.Text) * 25.4;
			this.machineValue10 = double.Parse(machineForm.acy.Text) * 25.4;
			this.machineValue11 = double.Parse(machineForm.acz.Text) * 25.4;
			this.machineValue12 = double.Parse(machineForm.ada.Text) * 25.4;
			this.machineValue13 = double.Parse(machineForm.adb.Text) * 25.4;
			machineValue14 = double.Parse(machineForm.adc.Text) * 25.4;
			machineValue15 = double.Parse(machineForm.ade.Text) * 25.4;
			machineCount1 = int.Parse(machineForm.adf.Text);
			machineCount2 = int.Parse(machineForm.adg.Text);
			machineCount3 = int.Parse(machineForm.adh.Text);
			machineCount4 = int.Parse(machineForm.adi.Text);
			machineCount5 = int.Parse(machineForm.adj.Text);
			// Only these three machine values use the 304.8 factor; the rest use 25.4.
			machineValue16 = double.Parse(machineForm.acf.Text) * 304.8;
			machineValue17 = double.Parse(machineForm.acg.Text) * 304.8;
			machineValue18 = double.Parse(machineForm.ach.Text) * 304.8;
			machineValue19 = double.Parse(machineForm.aci.Text) * 25.4;
			machineValue20 = double.Parse(machineForm.acj.Text) * 25.4;
		}
		/// <summary>
		/// Forwards the staged machine fields in a fixed order. Some target methods are called
		/// under the same name with a string and later with a double (옩 takes machineText3 and then
		/// machineValue16, 옟 takes machineText4 and then machineValue17), so changing an argument's
		/// type changes which overload runs.
		/// </summary>
		private void WriteMachineData(){
			System.Console.WriteLine(a.b.옩엫());
			machineData.옭(machineText1);
			machineData.엩(machineText2);
			machineData.옩(machineText3);
			machineData.옟(machineText4);
			machineData.엾(this.machineValue1);
			machineData.옦(this.machineValue2);
			machineData.엳(this.machineValue3);
			machineData.엪(this.machineValue4);
			machineData.옢(this.machineValue5);
			machineData.왘(this.machineValue6);
			machineData.왍(this.machineValue7);
			machineData.왅(this.machineValue8);
			machineData.옴(this.machineValue9);
			machineData.옚(this.machineValue10);
			machineData.왜(this.machineValue11);
			machineData.왙(this.machineValue12);
			machineData.wx(this.machineValue13);
			machineData.와(machineValue14);
			machineData.옅(machineValue15);
			// Counts are cast to double here because these setters take double values.
			machineData.엿((double)machineCount1);
			machineData.엽((double)machineCount2);
			machineData.옖((double)machineCount3);
			machineData.옋((double)machineCount4);
			machineData.옔((double)machineCount5);
			machineData.옩(machineValue16);
			machineData.옟(machineValue17);
			machineData.역(machineValue18);
			machineData.옺(machineValue19);
			machineData.왛(machineValue20);
		}
		/// <summary>
		/// Reads the injection-unit boxes unscaled, exactly as ReadInjectionUnitMetric does. Box cv
		/// is not read, and boxes df and dg are read later, in the write step, as free text.
		/// </summary>
		public void ReadInjectionUnitDefault(){
			unitValue1 = double.Parse(injectionUnitForm.cm.Text);
			unitValue2 = double.Parse(injectionUnitForm.cn.Text);
			unitValue3 = double.Parse(injectionUnitForm.co.Text);
			unitValue4 = double.Parse(injectionUnitForm.cp.Text);
			unitValue5 = double.Parse(injectionUnitForm.cq.Text);
			unitCount1 = int.Parse(injectionUnitForm.cr.Text);
			unitCount2 = int.Parse(injectionUnitForm.cs.Text);
			unitValue6 = double.Parse(injectionUnitForm.ct.Text);
			unitValue7 = double.Parse(injectionUnitForm.cu.Text);
			unitValue8 = double.Parse(injectionUnitForm.cw.Text);
			unitValue9 = double.Parse(injectionUnitForm.cx.Text);
			unitValue10 = double.Parse(injectionUnitForm.cy.Text);
			unitValue11 = double.Parse(injectionUnitForm.cz.Text);
			unitValue12 = double.Parse(injectionUnitForm.da.Text);
			unitCount3 = int.Parse(injectionUnitForm.db.Text);
			unitCount4 = int.Parse(injectionUnitForm.dc.Text);
			unitValue13 = double.Parse(injectionUnitForm.dd.Text);
		}
		public void ReadInjectionUnitMetric(){
			unitValue1 = double.Parse(injectionUnitForm.cm.Text);
			unitValue2 = double.Parse(injectionUnitForm.cn.Text);
			unitValue3 = double.Parse(injectionUnitForm.co.Text);
			unitValue4 = double.Parse(injectionUnitForm.cp.Text);
			unitValue5 = double.Parse(injectionUnitForm.cq.Text);
			unitCount1 = int.Parse(injectionUnitForm.cr.Text);
			unitCount2 = int.Parse(injectionUnitForm.cs.Text);
			unitValue6 = double.Parse(injectionUnitForm.ct.Text);
			unitValue7 = double.Parse(injectionUnitForm.cu.Text);
			unitValue8 = double.Parse(injectionUnitForm.cw.Text);
			unitValue9 = double.Parse(injectionUnitForm.cx.Text);
			unitValue10 = double.Parse(injectionUnitForm.cy.Text);
			unitValue11 = double.Parse(injectionUnitForm.cz.Text);
			unitValue12 = double.Parse(injectionUnitForm.da.Text);
			unitCount3 = int.Parse(injectionUnitForm.db.Text);
			unitCount4 = int.Parse(injectionUnitForm.dc.Text);
			unitValue13 = double.Parse(injectionUnitForm.dd.Text);
		}
		/// <summary>
		/// Values 3, 6, 7, 10 and 13 are multiplied by 304.8 and the rest by 25.4, while counts
		/// stay unchanged; an entry of 0.5 in box co becomes 152.4.
		/// </summary>
		public void ReadInjectionUnitImperial(){
			unitValue1 = double.Parse(injectionUnitForm.cm.Text) * 25.4;
			unitValue2 = double.Parse(injectionUnitForm.cn.Text) * 25.4;
			unitValue3 = double.Parse(injectionUnitForm.co.Text) * 304.8;
			unitValue4 = double.Parse(injectionUnitForm.cp.Text) * 25.4;
			unitValue5 = double.Parse(injectionUnitForm.cq.Text) * 25.4;
			unitCount1 = int.Parse(injectionUnitForm.cr.Text);
			unitCount2 = int.Parse(injectionUnitForm.cs.Text);
			unitValue6 = double.Parse(injectionUnitForm.ct.Text) * 304.8;
			unitValue7 = double.Parse(injectionUnitForm.cu.Text) * 304.8;
			unitValue8 = double.Parse(injectionUnitForm.cw.Text) * 25.4;
			unitValue9 = double.Parse(injectionUnitForm.cx.Text) * 25.4;
			unitValue10 = double.Parse(injectionUnitForm.cy.Text) * 304.8;
			unitValue11 = double.Parse(injectionUnitForm.cz.Text) * 25.4;
			unitValue12 = double.Parse(injectionUnitForm.da.Text) * 25.4;
			unitCount3 = int.Parse(injectionUnitForm.db.Text);
			unitCount4 = int.Parse(injectionUnitForm.dc.Text);
			unitValue13 = double.Parse(injectionUnitForm.dd.Text) * 304.8;
		}
		/// <summary>
		/// Forwards the staged fields to injectionUnitData and then copies part of them into
		/// owner.akq, so later owner code sees the same numbers. Several target method names are
		/// called with different argument types (엩 with a count and with text, and jd and 역 with a
		/// double and with an int).
		/// </summary>
		public void WriteInjectionUnitData(){
			injectionUnitData.역(unitValue1);
			injectionUnitData.jd(unitValue2);
			injectionUnitData.왍(unitValue3);
			injectionUnitData.엺(unitValue4);
			injectionUnitData.엾(unitValue5);
			injectionUnitData.엩(unitCount1);
			injectionUnitData.옟(unitCount2);
			injectionUnitData.왘(unitValue6);
			injectionUnitData.왜(unitValue7);
			// Text from df and dg is taken straight from the form at write time, uppercased and
			// trimmed, without a Read step or unit scaling.
			injectionUnitData.엩(injectionUnitForm.df.Text.ToUpper().Trim());
			injectionUnitData.왙(unitValue8);
			injectionUnitData.엽(unitValue9);
			injectionUnitData.옖(unitValue10);
			injectionUnitData.엳(unitValue11);
			injectionUnitData.왅(unitValue12);
			injectionUnitData.jd(unitCount3);
			injectionUnitData.역(unitCount4);
			injectionUnitData.옲(unitValue13);
			injectionUnitData.옩(injectionUnitForm.dg.Text.ToUpper().Trim());
			// Prints two owner.akq values before the update and one value afterwards, so the
			// console shows the owner state before and after the change.
			System.Console.WriteLine(a.b.옩옕() + owner.akq.왟().ToString() + a.b.왡() + owner.akq.엹().ToString());
			owner.akq.옢(unitValue8);
			owner.akq.옚(unitValue9);
			// Unlike the neighbouring calls, this value is assigned directly to the field vq
			// instead of going through a method.
			owner.akq.vq = unitValue10;
			owner.akq.엺(unitValue13);
			owner.akq.옅(unitValue11);
			owner.akq.옔((double)unitCount3);
			owner.akq.옽((double)unitCount4);
			System.Console.WriteLine(a.b.옩왇() + owner.akq.왟().ToString());
		}
		/// <summary>
		/// Reads the same material boxes as ReadMaterialMetric, with no scaling. materialValue12 is
		/// not read here; it comes from the settings object in the constructor.
		/// </summary>
		public void ReadMaterialDefault(){
			materialTemperature = double.Parse(materialForm.te.Text);
			materialValue1 = double.Parse(materialForm.tf.Text);
			materialValue2 = double.Parse(materialForm.tg.Text);
			materialValue3 = double.Parse(materialForm.sx.Text);
			materialValue4 = double.Parse(materialForm.sy.Text);
			materialValue5 = double.Parse(materialForm.sz.Text);
			materialCount1 = int.Parse(materialForm.ta.Text);
			materialCount2 = int.Parse(materialForm.tb.Text);
			materialCount3 = int.Parse(materialForm.tc.Text);
			materialCount4 = int.Parse(materialForm.td.Text);
			materialValue6 = double.Parse(materialForm.ti.Text);
			materialValue7 = double.Parse(materialForm.tj.Text);
			materialValue8 = double.Parse(materialForm.sr.Text);
			materialValue9 = double.Parse(materialForm.ss.Text);
			materialValue10 = double.Parse(materialForm.st.Text);
			materialValue11 = double.Parse(materialForm.sv.Text);
			materialValue13 = double.Parse(materialForm.su.Text);
			materialValue14 = double.Parse(materialForm.th.Text);
		}
		public void ReadMaterialMetric(){
			materialTemperature = double.Parse(materialForm.te.Text);
			materialValue1 = double.Parse(materialForm.tf.Text);
			materialValue2 = double.Parse(materialForm.tg.Text);
			materialValue3 = double.Parse(materialForm.sx.Text);
			materialValue4 = double.Parse(materialForm.sy.Text);
			materialValue5 = double.Parse(materialForm.sz.Text);
			materialCount1 = int.Parse(materialForm.ta.Text);
			materialCount2 = int.Parse(materialForm.tb.Text);
			materialCount3 = int.Parse(materialForm.tc.Text);
			materialCount4 = int.Parse(materialForm.td.Text);
			materialValue6 = double.Parse(materialForm.ti.Text);
			materialValue7 = double.Parse(materialForm.tj.Text);
			materialValue8 = double.Parse(materialForm.sr.Text);
			materialValue9 = double.Parse(materialForm.ss.Text);
			materialValue10 = double.Parse(materialForm.st.Text);
			materialValue11 = double.Parse(materialForm.sv.Text);
			materialValue13 = double.Parse(materialForm.su.Text);
			materialValue14 = double.Parse(materialForm.th.Text);
		}
		/// <summary>
		/// Temperature uses (x - 32) / 1.8 (212 becomes 100). Most lengths are multiplied by 25.4,
		/// values 5 to 7 by 304.8, value 10 is divided by 0.0254 (1 becomes about 39.37), and value
		/// 13 is divided by 3.281.
		/// </summary>
		public void ReadMaterialImperial(){
			materialTemperature = (double.Parse(materialForm.te.Text) - 32d) / 1.8;
			materialValue1 = double.Parse(materialForm.tf.Text) * 25.4;
			materialValue2 = double.Parse(materialForm.tg.Text) * 25.4;
			materialValue3 = double.Parse(materialForm.sx.Text) * 25.4;
			materialValue4 = double.Parse(materialForm.sy.Text) * 25.4;
			materialValue5 = double.Parse(materialForm.sz.Text) * 304.8;
			materialCount1 = int.Parse(materialForm.ta.Text);
			materialCount2 = int.Parse(materialForm.tb.Text);
			materialCount3 = int.Parse(materialForm.tc.Text);
			materialCount4 = int.Parse(materialForm.td.Text);
			materialValue6 = double.Parse(materialForm.ti.Text) * 304.8;
			materialValue7 = double.Parse(materialForm.tj.Text) * 304.8;
			materialValue8 = double.Parse(materialForm.sr.Text) * 25.4;
			materialValue9 = double.Parse(materialForm.ss.Text) * 25.4;
			materialValue10 = double.Parse(materialForm.st.Text) / 0.0254;
			materialValue11 = double.Parse(materialForm.sv.Text) * 25.4;
			materialValue13 = double.Parse(materialForm.su.Text) / 3.281;
			materialValue14 = double.Parse(materialForm.th.Text) * 25.4;
		}
		/// <summary>
		/// Updates both processSettings and materialData. The temperature goes only to
		/// processSettings.aav, and the tk box text is stored there as typed, without uppercasing
		/// or trimming.
		/// </summary>
		private void WriteMaterialData(){
			System.Console.WriteLine(a.b.옩온());
			processSettings.aav = materialTemperature;
			processSettings.abi = materialForm.tk.Text;
			materialData.옭(materialValue1);
			materialData.엩(materialValue2);
			materialData.역(materialValue3);
			materialData.옟(materialValue4);
			materialData.옩(materialValue5);
			// The counts go to setter names already used for doubles above (옭, 엩, 옩, 옟), so
			// overload resolution by argument type decides which setter runs.
			materialData.옭(materialCount1);
			materialData.엩(materialCount2);
			materialData.옩(materialCount3);
			materialData.옟(materialCount4);
			materialData.옡(materialValue6);
			materialData.엺(materialValue7);
			// The tl box text is uppercased but not trimmed before it is stored, unlike the
			// injection-unit and screw text.
			materialData.옭(materialForm.tl.Text.ToUpper());
			processSettings.옝 = materialValue8;
			processSettings.옵 = materialValue9;
			processSettings.옫 = materialValue10;
			processSettings.옑 = materialValue11;
			// Writes back the value loaded from settings.여 in the constructor, so this key keeps
			// its previous content.
			processSettings.여 = materialValue12;
			processSettings.오 = materialValue13;
			processSettings.엧 = materialValue14;
		}
		/// <summary>
		/// Private, unlike the other Read methods, but its behaviour matches ReadScrewMetric: the
		/// boxes are parsed unscaled. value5 comes from box axh, which is read before boxes axf and
		/// axg.
		/// </summary>
		private void ReadScrewDefault(){
			screwValue1 = double.Parse(screwForm.axo.Text);
			screwValue2 = double.Parse(screwForm.axp.Text);
			screwValue5 = double.Parse(screwForm.axh.Text);
			screwValue3 = double.Parse(screwForm.axf.Text);
			screwValue4 = double.Parse(screwForm.axg.Text);
			screwCount1 = int.Parse(screwForm.axi.Text);
			screwCount2 = int.Parse(screwForm.axj.Text);
			screwCount3 = int.Parse(screwForm.axk.Text);
		}
		public void ReadScrewMetric(){
			screwValue1 = double.Parse(screwForm.axo.Text);
			screwValue2 = double.Parse(screwForm.axp.Text);
			screwValue5 = double.Parse(screwForm.axh.Text);
			screwValue3 = double.Parse(screwForm.axf.Text);
			screwValue4 = double.Parse(screwForm.axg.Text);
			screwCount1 = int.Parse(screwForm.axi.Text);
			screwCount2 = int.Parse(screwForm.axj.Text);
			screwCount3 = int.Parse(screwForm.axk.Text);
		}
		/// <summary>
		/// screwValue5 is multiplied by 304.8 and the other screw values by 25.4; the three counts
		/// stay unchanged.
		/// </summary>
		public void ReadScrewImperial(){
			screwValue1 = double.Parse(screwForm.axo.Text) * 25.4;
			screwValue2 = double.Parse(screwForm.axp.Text) * 25.4;
			screwValue5 = double.Parse(screwForm.axh.Text) * 304.8;
			screwValue3 = double.Parse(screwForm.axf.Text) * 25.4;
			screwValue4 = double.Parse(screwForm.axg.Text) * 25.4;
			screwCount1 = int.Parse(screwForm.axi.Text);
			screwCount2 = int.Parse(screwForm.axj.Text);
			screwCount3 = int.Parse(screwForm.axk.Text);
		}
		/// <summary>
		/// Screw values go into injectionUnitData.gz, the object set by the constructor's screw
		/// branch; the final log prints two values read back from gz after the writes.
		/// </summary>
		public void WriteScrewData(){
			System.Console.WriteLine(a.b.옩옧());
			injectionUnitData.gz.옭(screwValue1);
			injectionUnitData.gz.엩(screwValue2);
			injectionUnitData.gz.왙(screwValue5);
			injectionUnitData.gz.역(screwValue3);
			injectionUnitData.gz.옟(screwValue4);
			injectionUnitData.gz.엩(screwCount1);
			injectionUnitData.gz.옭(screwCount2);
			injectionUnitData.gz.옩(screwCount3);
			// The axs text is read at write time, uppercased and trimmed, and passed to the same
			// setter name as the numeric values, 옭, so it is matched by argument type.
			injectionUnitData.gz.옭(screwForm.axs.Text.ToUpper().Trim());
			System.Console.WriteLine(a.b.옩엮() + injectionUnitData.gz.옖().ToString() + a.b.왡() + injectionUnitData.gz.엪().ToString());
		}
		/// <summary>
		/// Copies both pressure-form boxes unscaled; the parse errors described for the other
		/// readers apply here too.
		/// </summary>
		public void ReadPressureDefault(){
			weightValue = double.Parse(pressureForm.aoi.Text);
			pressureValue = double.Parse(pressureForm.aoh.Text);
		}
		public void ReadPressureMetric(){
			weightValue = double.Parse(pressureForm.aoi.Text);
			// Only the pressure is rescaled: an entry of 98.07 is stored as 100, while the weight
			// is copied unchanged.
			pressureValue = double.Parse(pressureForm.aoh.Text) / 0.9807;
		}
		public void ReadPressureImperial(){
			// Both values are divided: 22.04 becomes 10 and 1422.3 becomes 100.
			weightValue = double.Parse(pressureForm.aoi.Text) / 2.204;
			pressureValue = double.Parse(pressureForm.aoh.Text) / 14.223;
		}
		/// <summary>
		/// The pressure form has no target data object, so both staged values go only to
		/// processSettings.
		/// </summary>
		public void WritePressureData(){
			processSettings.aat = weightValue;
			processSettings.aau = pressureValue;
		}
		/// <summary>
		/// Reads the mold boxes without scaling, exactly as ReadMoldMetric does. moldValue1 and
		/// moldValue2 are never scaled, even on the imperial path.
		/// </summary>
		public void ReadMoldDefault(){
			moldValue1 = double.Parse(moldForm.ay.Text);
			moldValue2 = double.Parse(moldForm.bb.Text);
			moldTemperature = double.Parse(moldForm.bc.Text);
			this.moldValue3 = double.Parse(moldForm.ao.Text);
			this.moldValue4 = double.Parse(moldForm.ap.Text);
			this.moldValue5 = double.Parse(moldForm.am.Text);
			this.moldValue6 = double.Parse(moldForm.an.Text);
			this.moldValue7 = double.Parse(moldForm.aq.Text);
			moldCount1 = int.Parse(moldForm.ar.Text);
			moldCount2 = int.Parse(moldForm.at.Text);
			moldCount3 = int.Parse(moldForm.au.Text);
			this.moldValue8 = double.Parse(moldForm.bg.Text);
			this.moldValue9 = double.Parse(moldForm.bh.Text);
		}
		public void ReadMoldMetric(){
			moldValue1 = double.Parse(moldForm.ay.Text);
			moldValue2 = double.Parse(moldForm.bb.Text);
			moldTemperature = double.Parse(moldForm.bc.Text);
			this.moldValue3 = double.Parse(moldForm.ao.Text);
			this.moldValue4 = double.Parse(moldForm.ap.Text);
			this.moldValue5 = double.Parse(moldForm.am.Text);
			this.moldValue6 = double.Parse(moldForm.an.Text);
			this.moldValue7 = double.Parse(moldForm.aq.Text);
			moldCount1 = int.Parse(moldForm.ar.Text);
			moldCount2 = int.Parse(moldForm.at.Text);
			moldCount3 = int.Parse(moldForm.au.Text);
			this.moldValue8 = double.Parse(moldForm.bg.Text);
			this.moldValue9 = double.Parse(moldForm.bh.Text);
		}
		/// <summary>
		/// Temperature uses (x - 32) / 1.8; values 3 to 6 are multiplied by 25.4 and values 7 to 9
		/// by 304.8, while counts and values 1 and 2 stay unchanged. An entry of 2 in box aq
		/// becomes 609.6.
		/// </summary>
		public void ReadMoldImperial(){
			moldValue1 = double.Parse(moldForm.ay.Text);
			moldValue2 = double.Parse(moldForm.bb.Text);
			moldTemperature = (double.Parse(moldForm.bc.Text) - 32d) / 1.8;
			this.moldValue3 = double.Parse(moldForm.ao.Text) * 25.4;
			this.moldValue4 = double.Parse(moldForm.ap.Text) * 25.4;
			this.moldValue5 = double.Parse(moldForm.am.Text) * 25.4;
			this.moldValue6 = double.Parse(moldForm.an.Text) * 25.4;
			this.moldValue7 = double.Parse(moldForm.aq.Text) * 304.8;
			moldCount1 = int.Parse(moldForm.ar.Text);
			moldCount2 = int.Parse(moldForm.at.Text);
			moldCount3 = int.Parse(moldForm.au.Text);
			this.moldValue8 = double.Parse(moldForm.bg.Text) * 304.8;
			this.moldValue9 = double.Parse(moldForm.bh.Text) * 304.8;
		}
		/// <summary>
		/// Writes the mold fields; the mold temperature goes both to moldData and to
		/// processSettings.aax, so the two stay equal after a transfer.
		/// </summary>
		private void WriteMoldData(){
			System.Console.WriteLine(a.b.옩왕());
			// These two values are assigned to fields directly, while the rest go through setter
			// methods.
			moldData.fj = moldValue1;
			moldData.fi = moldValue2;
			moldData.왙(moldTemperature);
			processSettings.aax = moldTemperature;
			moldData.옩(this.moldValue3);
			moldData.gg(this.moldValue4);
			moldData.엺(this.moldValue5);
			moldData.옡(this.moldValue6);
			moldData.역(this.moldValue7);
			// Counts reuse setter names that take doubles or text elsewhere (옭, 엩, 옩), so the int
			// argument type picks the overload.
			moldData.옭(moldCount1);
			moldData.엩(moldCount2);
			moldData.옩(moldCount3);
			moldData.엾(this.moldValue8);
			moldData.왘(this.moldValue9);
			// The bf box text is read here, uppercased and not trimmed, with no Read step; it is
			// the last value written for a mold transfer.
			moldData.옭(moldForm.bf.Text.ToUpper());
		}
	}
}
