/*
 * Defines the statements behind six cursors, each query followed by the write that goes with it.
 * Pending envelopes are read by P000B2 and rewritten by P000B3. A summary-date row is read by
 * P000B4 and updated by P000B5. An envelope's invoice is found by P000B6, and P000B7 uses its key
 * columns to store a rejection reason. The definitions are built into a static array on the first
 * getCursors call and shared by every instance afterwards; the index callers pass to execute and
 * getResults is the position in that array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL of consultarsobrespendientes' six cursors and copies each result row into
	/// the one-slot buffers in column order. The nullable SobreId and FERechazoGlosa parameters
	/// are listed twice: the first carries the null flag, the second the value.
	/// </summary>
	public class consultarsobrespendientes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Only the definitions are cached; a fresh set of Cursor objects is returned on each
			// call, in the same index order as def.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
		  };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000B2;
				prmP000B2 = new Object[] {
				new ParDef("AV18fechaHoraActual",GXType.DateTime,8,5)
				};
				Object[] prmP000B3;
				// Order follows the placeholders in P000B3: the two SET columns, then EmpresaId
				// and SobreId of the WHERE.
				prmP000B3 = new Object[] {
				new ParDef("SobreConsultaRealizada",GXType.Boolean,4,0) ,
				new ParDef("SobreConsultaRespuestaDGI",GXType.LongVarChar,2097152,0) ,
				new ParDef("EmpresaId",GXType.Int64,10,0) ,
				new ParDef("SobreId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("SobreId",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmP000B4;
				// P000B4 and P000B5 match the same ResumenPendiente row by company and date, so a
				// flag read through cursor 2 can be rewritten through cursor 3.
				prmP000B4 = new Object[] {
				new ParDef("AV19EmpresaID",GXType.Int64,10,0) ,
				new ParDef("AV15FECabFechaResumen",GXType.Date,8,0)
				};
				Object[] prmP000B5;
				prmP000B5 = new Object[] {
				new ParDef("ResumenPendienteGenerar",GXType.Boolean,4,0) ,
				new ParDef("EmpresaId",GXType.Int64,10,0) ,
				new ParDef("ResumenPendienteFecha",GXType.Date,8,0)
				};
				Object[] prmP000B6;
				// Picks an envelope's invoice by company, SobreId, and the CFE type, series and
				// number.
				prmP000B6 = new Object[] {
				new ParDef("AV19EmpresaID",GXType.Int64,10,0) ,
				new ParDef("AV13SobreId",GXType.Int64,10,0) ,
				new ParDef("AV12ACKCFE_Det__Tipocfe",GXType.Int16,4,0) ,
				new ParDef("AV12ACKCFE_Det__Serie",GXType.Char,2,0) ,
				new ParDef("AV12ACKCFE_Det__Nrocfe",GXType.Int32,7,0)
				};
				Object[] prmP000B7;
				// EmpresaId, FEFechaAlta and FECabId are among the columns P000B6 returns, tying
				// the inserted reason to the invoice found there.
				prmP000B7 = new Object[] {
				new ParDef("EmpresaId",GXType.Int64,10,0) ,
				new ParDef("FEFechaAlta",GXType.DateTime,8,5) ,
				new ParDef("FECabId",GXType.Int64,10,0) ,
				new ParDef("FERechazoMotivo",GXType.Char,5,0) ,
				new ParDef("FERechazoGlosa",GXType.VarChar,500,0){Nullable=true} ,
				new ParDef("FERechazoGlosa",GXType.VarChar,500,0){Nullable=true}
				};
				// The pending envelopes: accepted by the tax office ("AS", so it gave a token), not
				// yet consulted, and due by the time passed.
				def= new CursorDef[] {
					new CursorDef("P000B2", "SELECT [SobreEstado], [SobreConsultaFechaHora], [SobreConsultaRealizada], [SobreId], [EmpresaId], [SobreIdReceptor], [SobreConsultaParm], [SobreConsultaRespuestaDGI] FROM [Sobre] WHERE ([SobreEstado] = 'AS') AND ([SobreConsultaRealizada] = 0) AND ([SobreConsultaFechaHora] <= @AV18fechaHoraActual) ORDER BY [EmpresaId], [SobreId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000B2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000B3", "UPDATE [Sobre] SET [SobreConsultaRealizada]=@SobreConsultaRealizada, [SobreConsultaRespuestaDGI]=@SobreConsultaRespuestaDGI  WHERE [EmpresaId] = @EmpresaId AND [SobreId] = @SobreId", GxErrorMask.GX_NOMASK,prmP000B3)
					,new CursorDef("P000B4", "SELECT [ResumenPendienteFecha], [EmpresaId], [ResumenPendienteGenerar] FROM [ResumenPendiente] WHERE [EmpresaId] = @AV19EmpresaID and [ResumenPendienteFecha] = @AV15FECabFechaResumen ORDER BY [EmpresaId], [ResumenPendienteFecha] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000B4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P000B5", "UPDATE [ResumenPendiente] SET [ResumenPendienteGenerar]=@ResumenPendienteGenerar  WHERE [EmpresaId] = @EmpresaId AND [ResumenPendienteFecha] = @ResumenPendienteFecha", GxErrorMask.GX_NOMASK,prmP000B5)
					,new CursorDef("P000B6", "SELECT [FECabId], [FEFechaAlta], [EmpresaId], [FEIDDocNro], [FEIDDocSerie], [FEIDDocTipoCFE], [SobreId], [FECabFechaResumen] FROM [FEFactura] WHERE [EmpresaId] = @AV19EmpresaID and [SobreId] = @AV13SobreId and [FEIDDocTipoCFE] = @AV12ACKCFE_Det__Tipocfe and [FEIDDocSerie] = @AV12ACKCFE_Det__Serie and [FEIDDocNro] = @AV12ACKCFE_Det__Nrocfe ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000B6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000B7", "INSERT INTO [FacturaElectronicaMotivoDeRech]([EmpresaId], [FEFechaAlta], [FECabId], [FERechazoMotivo], [FERechazoGlosa]) VALUES(@EmpresaId, @FEFechaAlta, @FECabId, @FERechazoMotivo, @FERechazoGlosa)", GxErrorMask.GX_NOMASK,prmP000B7)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursors 0, 2 and 4 return rows; the write cursors 1, 3 and 5 match no case and
			// leave the buffers untouched.
			switch ( cursor )
			{
				// SobreEstado is read as two characters, the width of 'AS'. SobreId's null flag
				// follows it in buf[4], so columns 5 to 8 land in buf[5] to buf[8] instead of one
				// slot lower.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((long[]) buf[5])[0] = rslt.getLong(5);
					((long[]) buf[6])[0] = rslt.getLong(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((string[]) buf[8])[0] = rslt.getLongVarchar(8);
					return;
				// No null flags here: columns 1 to 3 go straight to buf[0] to buf[2].
				case 2 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					return;
				// Columns 4 to 8 each take a null flag right after them, so column k goes to
				// buf[2k-5] and its flag to buf[2k-4]. For example, FEIDDocTipoCFE, column 6,
				// lands in buf[7] with its flag in buf[8].
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 2);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((long[]) buf[9])[0] = rslt.getLong(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((DateTime[]) buf[11])[0] = rslt.getGXDate(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					return;
			}
		}

	}

}
