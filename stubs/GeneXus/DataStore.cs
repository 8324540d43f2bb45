// Stand-in for the runtime library's data layer: runs the procedures' SQL text on SQLite
// (Mono.Data.Sqlite), on the database file named in the program's config file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public enum GXType
   {
      Int16, Int32, Int64, Decimal, Boolean, Char, VarChar, LongVarChar, Date, DateTime
   }

   [Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0, GX_MASKLOOPLOCK = 1, GX_NORECORDS = 2
   }

   public static class GxCacheFrequency
   {
      public const int OFF = 0;
   }

   public interface IGxDataStore
   {
      GxSmartCacheProvider SmartCacheProvider { get; }
   }

   /// <summary>There is no query cache behind it.</summary>
   public class GxSmartCacheProvider
   {
      /// <summary>
      /// This body is empty in the stub. In GeneXus, this call tells the smart cache that the named
      /// table changed, so cached query results over that table are dropped.
      /// </summary>
      public void SetUpdated( string table )
      {
      }
   }

   /// <summary>One connection with one open transaction, begun on first use.</summary>
   public class GxDataStore : IGxDataStore
   {
      private SqliteConnection connection;
      private SqliteTransaction transaction;

      public GxSmartCacheProvider SmartCacheProvider { get; } = new GxSmartCacheProvider();

      public SqliteCommand Command( string sql )
      {
         if ( connection == null )
         {
            connection = new SqliteConnection("Data Source=" + ConfigurationManager.AppSettings["DatabaseFile"]);
            connection.Open();
         }
         if ( transaction == null )
            transaction = connection.BeginTransaction();
         return new SqliteCommand(sql, connection, transaction);
      }

      public void Commit( )
      {
         transaction?.Commit();
         transaction = null;
      }

      public void Close( )
      {
         transaction?.Rollback();
         transaction = null;
         connection?.Close();
         connection = null;
      }
   }
}

namespace GeneXus.Data.NTier
{
   using GeneXus.Data;

   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
      }
   }

   public class ParDef
   {
      /// <summary>
      /// This stub keeps only the name, which is all Bind uses. The type, length and decimals that
      /// GeneXus uses to type the parameter are ignored.
      /// </summary>
      public ParDef( string name , GXType type , int length , int decimals )
      {
         Name = name;
      }

      public ParDef( string name , SqlDbType type , int length , int decimals )
      {
         Name = name;
      }

      public ParDef( string name , SqlDbType type )
      {
         Name = name;
      }

      public string Name { get; }
      public bool Nullable { get; set; }
   }

   public class CursorDef
   {
      /// <summary>
      /// This stub keeps only the name, SQL and parameter definitions. The hold, error mask,
      /// for-update, block size and cache arguments that the GeneXus cursor acts on are ignored.
      /// </summary>
      public CursorDef( string name , string sql , bool hold , GxErrorMask mask , bool forUpdate , object helper , Object[] parms , int blockSize , int cache , bool a , bool b )
      {
         Name = name;
         Sql = sql;
         Parms = parms;
      }

      public CursorDef( string name , string sql , bool hold , GxErrorMask mask , bool forUpdate , object helper , int blockSize , int cache , bool a , bool b ) : this(name, sql, hold, mask, forUpdate, helper, null, blockSize, cache, a, b)
      {
      }

      public CursorDef( string name , string sql , GxErrorMask mask , Object[] parms ) : this(name, sql, false, mask, false, null, parms, 1, GxCacheFrequency.OFF, false, false)
      {
      }

      public string Name { get; }
      public string Sql { get; }
      public Object[] Parms { get; }
   }

   public interface ICursor
   {
   }

   public abstract class Cursor : ICursor
   {
      protected Cursor( CursorDef def )
      {
         Def = def;
      }

      public CursorDef Def { get; }
   }

   /// <summary>A SELECT: its rows are read at execute, one current row at a time.</summary>
   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def)
      {
      }
   }

   /// <summary>An INSERT, UPDATE or DELETE.</summary>
   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def)
      {
      }
   }

   public interface IFieldGetter
   {
      short getShort( int col );
      int getInt( int col );
      long getLong( int col );
      decimal getDecimal( int col );
      bool getBool( int col );
      string getString( int col , int length );
      string getVarchar( int col );
      string getLongVarchar( int col );
      DateTime getGXDate( int col );
      DateTime getGXDateTime( int col );
      DateTime getGXDateTime( int col , bool milliseconds );
      bool wasNull( int col );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor , IFieldGetter rslt , Object[] buf );
   }

   public class DataStoreHelperBase
   {
      protected CursorDef[] def;

      public virtual void getResults( int cursor , IFieldGetter rslt , Object[] buf )
      {
      }

      public virtual int getVersion( )
      {
         return 0;
      }

      protected bool skipPreviousDefinition( )
      {
         return def != null;
      }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor , Object[] parms );
      int getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   /// <summary>Column values of one row, 1-based; NULL reads as 0, "", false or DateTime.MinValue.</summary>
   internal class RowGetter : IFieldGetter
   {
      private readonly object[] row;

      public RowGetter( object[] row )
      {
         this.row = row;
      }

      private object Value( int col ) => row[col - 1] is DBNull ? null : row[col - 1];
      public bool wasNull( int col ) => Value(col) == null;
      public short getShort( int col ) => Convert.ToInt16(Value(col) ?? 0);
      public int getInt( int col ) => Convert.ToInt32(Value(col) ?? 0);
      public long getLong( int col ) => Convert.ToInt64(Value(col) ?? 0);
      public decimal getDecimal( int col ) => Convert.ToDecimal(Value(col) ?? 0);
      public bool getBool( int col ) => Convert.ToBoolean(Value(col) ?? false);
      public string getString( int col , int length ) => getVarchar(col);
      public string getVarchar( int col ) => Convert.ToString(Value(col) ?? "", System.Globalization.CultureInfo.InvariantCulture);
      public string getLongVarchar( int col ) => getVarchar(col);
      public DateTime getGXDate( int col ) => getGXDateTime(col);
      public DateTime getGXDateTime( int col , bool milliseconds ) => getGXDateTime(col);
      public DateTime getGXDateTime( int col ) => Value(col) is DateTime d ? d : Value(col) == null ? DateTime.MinValue : DateTime.Parse(Value(col).ToString(), System.Globalization.CultureInfo.InvariantCulture);
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private const int EndOfData = 101;
      private const int Duplicate = 1;
      private readonly IGxContext context;
      private readonly IDataStoreHelper helper;
      private readonly Object[][] buffers;
      private readonly ICursor[] cursors;
      private readonly List<object[]>[] rows;
      private readonly int[] position;
      private readonly int[] status;

      public DataStoreProvider( IGxContext context , IDataStoreHelper helper , Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         rows = new List<object[]>[cursors.Length];
         position = new int[cursors.Length];
         status = new int[cursors.Length];
      }

      public void execute( int cursor , Object[] parms )
      {
         CursorDef def = ((Cursor)cursors[cursor]).Def;
         using ( SqliteCommand cmd = ((GxDataStore)context.GetDataStore("Default")).Command(Statement(def.Sql)) )
         {
            Bind(cmd, def, parms);
            if ( cursors[cursor] is ForEachCursor )
            {
               rows[cursor] = new List<object[]>();
               using ( SqliteDataReader reader = cmd.ExecuteReader() )
               {
                  while ( reader.Read() )
                  {
                     object[] row = new object[reader.FieldCount];
                     reader.GetValues(row);
                     rows[cursor].Add(row);
                  }
               }
               position[cursor] = -1;
               readNext(cursor);
            }
            else
            {
               try
               {
                  cmd.ExecuteNonQuery();
                  status[cursor] = 0;
               }
               catch ( SqliteException e ) when ( e.ErrorCode == SQLiteErrorCode.Constraint )
               {
                  status[cursor] = Duplicate;
               }
            }
         }
      }

      public int getStatus( int cursor )
      {
         return status[cursor];
      }

      public void readNext( int cursor )
      {
         position[cursor]++;
         if ( rows[cursor] == null || position[cursor] >= rows[cursor].Count )
         {
            status[cursor] = EndOfData;
            return;
         }
         status[cursor] = 0;
         helper.getResults(cursor, new RowGetter(rows[cursor][position[cursor]]), buffers[cursor]);
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
      }

      /// <summary>SQLite has no table hints nor row locks: WITH (NOLOCK) and FOR UPDATE OF … NOWAIT go.</summary>
      private static string Statement( string sql )
      {
         sql = Regex.Replace(sql, @"\s+WITH\s*\(\s*NOLOCK\s*\)", "", RegexOptions.IgnoreCase);
         return Regex.Replace(sql, @"\s+FOR\s+UPDATE\s+OF\s+\w+\s+NOWAIT\s*$", "", RegexOptions.IgnoreCase);
      }

      /// <summary>
      /// Value i goes to the marker named by ParDef i; where two consecutive ParDefs share one name the
      /// first value is the null flag and the second the value. Without ParDefs, values go to the
      /// markers in the order they appear.
      /// </summary>
      private static void Bind( SqliteCommand cmd , CursorDef def , Object[] parms )
      {
         List<string> markers = Regex.Matches(def.Sql, @"[@:][A-Za-z_]\w*").Cast<Match>().Select(m => m.Value).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
         if ( def.Parms == null )
         {
            for ( int i = 0; i < markers.Count && i < parms.Length; i++ )
               cmd.Parameters.Add(new SqliteParameter(markers[i], Db(parms[i])));
            return;
         }
         for ( int i = 0; i < parms.Length; i++ )
         {
            string name = ((ParDef)def.Parms[i]).Name.TrimStart('@', ':');
            object value = Db(parms[i]);
            if ( i + 1 < parms.Length && string.Equals(name, ((ParDef)def.Parms[i + 1]).Name.TrimStart('@', ':'), StringComparison.OrdinalIgnoreCase) )
            {
               value = (bool)parms[i] ? DBNull.Value : Db(parms[i + 1]);
               i++;
            }
            string marker = markers.FirstOrDefault(m => string.Equals(m.Substring(1), name, StringComparison.OrdinalIgnoreCase));
            if ( marker != null )
               cmd.Parameters.Add(new SqliteParameter(marker, value));
         }
      }

      private static object Db( object value )
      {
         if ( value is DateTime d )
            return d.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
         if ( value is bool b )
            return b ? 1L : 0L;
         if ( value is decimal m )
            return (double)m;
         return value ?? DBNull.Value;
      }
   }
}
