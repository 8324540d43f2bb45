/*
 * Defines two queries for one company, CFE type and date: the numbers taken from authorized ranges
 * on that date, and the invoices whose summary date it is. Neither cursor writes, so both are
 * ForEachCursor and getResults maps every index. The definitions are built into a static array on
 * the first getCursors call and shared by every instance afterwards.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL of crearresumenxmldgi's two cursors and copies each result row into the
	/// one-slot buffers in column order, a null flag after each nullable column.
	/// </summary>
	public class crearresumenxmldgi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Cursors come back in def order: index 0 is P000C2 and index 1 is P000C3.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
		  };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000C2;
				// The same three values bind in a different order per cursor, following each
				// statement's placeholders: company, type, date for P000C2, but company, date,
				// type for P000C3.
				prmP000C2 = new Object[] {
				new ParDef("AV14EmpresaId",GXType.Int64,10,0) ,
				new ParDef("AV8CAETCFE",GXType.Int16,4,0) ,
				new ParDef("AV22ResumenPendienteFecha",GXType.Date,8,0)
				};
				Object[] prmP000C3;
				prmP000C3 = new Object[] {
				new ParDef("AV14EmpresaId",GXType.Int64,10,0) ,
				new ParDef("AV22ResumenPendienteFecha",GXType.Date,8,0) ,
				new ParDef("AV8CAETCFE",GXType.Int16,4,0)
				};
				// Used numbers come by series and then number, so consecutive numbers of one series
				// are adjacent and make one range. Documents come grouped by the control break's
				// columns.
				def= new CursorDef[] {
					new CursorDef("P000C2", "SELECT [EmpresaId], [CAETCFE], [CAEUtilizadoFecha], [CAEUtilizadoEstado], [CAEUtilizadoNro], [CAESerie], [CAERucE], [CAEDNro] FROM [CAEUtilizado] WHERE [EmpresaId] = @AV14EmpresaId and [CAETCFE] = @AV8CAETCFE and [CAEUtilizadoFecha] = @AV22ResumenPendienteFecha ORDER BY [EmpresaId], [CAETCFE], [CAEUtilizadoFecha], [CAESerie], [CAEUtilizadoNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000C2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000C3", "SELECT [EmpresaId], [FECabFechaResumen], [FEIDDocTipoCFE], [FETOTTpoCambio], [FETOTTpoMoneda], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntTotRetenido], [FECabSuperaTope], [FEIDDocFchEmis], [FEEMICdgDGISucur], [FECabAptaResumen], [FEFechaAlta], [FECabId] FROM [FEFactura] WHERE [EmpresaId] = @AV14EmpresaId and [FECabFechaResumen] = @AV22ResumenPendienteFecha and [FEIDDocTipoCFE] = @AV8CAETCFE ORDER BY [EmpresaId], [FECabFechaResumen], [FEIDDocTipoCFE], [FECabAptaResumen], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000C3,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// The cursor index picks which column layout is written; every buffer has one element,
			// overwritten on each call.
			switch ( cursor )
			{
				// Used-number rows have no null flags, so column n goes to buf[n-1].
				// CAEUtilizadoEstado, read as one character into buf[3], is not filtered on. A
				// number prcdamecae stored as "U" and prcanularcae later set to "A" therefore
				// still comes back for its date.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((string[]) buf[5])[0] = rslt.getString(6, 2);
					((long[]) buf[6])[0] = rslt.getLong(7);
					((int[]) buf[7])[0] = rslt.getInt(8);
					return;
				// Columns 2 to 22 are each followed by a null flag, so column k goes to buf[2k-3]
				// and its flag to buf[2k-2]. For example, FETOTMntIVATasaBasica, column 14, lands
				// in buf[25] with its flag in buf[26]. Columns 1, 23 and 24 (EmpresaId,
				// FEFechaAlta and FECabId) have no flag and land in buf[0], buf[43] and buf[44].
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((decimal[]) buf[5])[0] = rslt.getDecimal(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((decimal[]) buf[9])[0] = rslt.getDecimal(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((decimal[]) buf[11])[0] = rslt.getDecimal(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((decimal[]) buf[13])[0] = rslt.getDecimal(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((decimal[]) buf[15])[0] = rslt.getDecimal(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((decimal[]) buf[17])[0] = rslt.getDecimal(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((decimal[]) buf[19])[0] = rslt.getDecimal(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((decimal[]) buf[21])[0] = rslt.getDecimal(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((decimal[]) buf[23])[0] = rslt.getDecimal(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((decimal[]) buf[25])[0] = rslt.getDecimal(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((decimal[]) buf[27])[0] = rslt.getDecimal(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((decimal[]) buf[29])[0] = rslt.getDecimal(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((decimal[]) buf[31])[0] = rslt.getDecimal(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((decimal[]) buf[33])[0] = rslt.getDecimal(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((bool[]) buf[35])[0] = rslt.getBool(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((DateTime[]) buf[37])[0] = rslt.getGXDate(20);
					((bool[]) buf[38])[0] = rslt.wasNull(20);
					((short[]) buf[39])[0] = rslt.getShort(21);
					((bool[]) buf[40])[0] = rslt.wasNull(21);
					((bool[]) buf[41])[0] = rslt.getBool(22);
					((bool[]) buf[42])[0] = rslt.wasNull(22);
					((DateTime[]) buf[43])[0] = rslt.getGXDateTime(23);
					((long[]) buf[44])[0] = rslt.getLong(24);
					return;
			}
		}

	}

}
