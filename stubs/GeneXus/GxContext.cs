// Stand-in for the runtime library's context, procedure base class and utilities: only the
// members that the procedures call. Every procedure made with one context shares its datastore,
// so one connection and one transaction.
using System;
using System.Globalization;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus
{
   public interface IGxContext
   {
      IGxDataStore GetDataStore( string name );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext context );
      void CommitDataStores( string name );
      void CloseConnections( );
      int Gx_err { get; set; }
      string GetMessage( string id , string language );
      string GetPhysicalPath( );
      LocalUtil localUtil { get; }
   }

   public class GxContext : IGxContext
   {
      private GxDataStore dataStore;

      /// <summary>
      /// The stub ignores the name, so every name gives the same store. GeneXus keeps one store per
      /// datastore name.
      /// </summary>
      public IGxDataStore GetDataStore( string name )
      {
         return dataStore ?? (dataStore = new GxDataStore());
      }

      public void SetDefaultTheme( string theme )
      {
      }

      public void SetSubmitInitialConfig( IGxContext context )
      {
      }

      public void CommitDataStores( string name )
      {
         dataStore?.Commit();
      }

      public void CloseConnections( )
      {
         dataStore?.Close();
      }

      public int Gx_err { get; set; }

      /// <summary>
      /// This stub returns the id itself and ignores the language. GeneXus looks up the message
      /// text for that language.
      /// </summary>
      public string GetMessage( string id , string language )
      {
         return id;
      }

      public string GetPhysicalPath( )
      {
         return AppDomain.CurrentDomain.BaseDirectory;
      }

      public LocalUtil localUtil { get; } = new LocalUtil();
   }
}

namespace GeneXus.Procedure
{
   public class GXProcedure
   {
      public IGxContext context { get; set; }
      public bool IsMain { get; set; }
      protected msglist GX_msglist = new msglist();

      public virtual void initialize( )
      {
      }

      protected void exitApplication( )
      {
      }
   }
}

namespace GeneXus.Utils
{
   /// <summary>Messages of a batch program go to standard output.</summary>
   public class msglist
   {
      public void addItem( string item )
      {
         Console.WriteLine(item);
      }
   }

   public class LocalUtil
   {
      public DateTime YMDToD( int year , int month , int day )
      {
         return new DateTime(year, month, day);
      }

      /// <summary>
      /// This stub ignores the format argument, so dates always come out as day, month, year. In
      /// GeneXus, the format selects the order of the parts.
      /// </summary>
      public string DToC( DateTime date , int format , string separator )
      {
         return date.ToString("dd'" + separator + "'MM'" + separator + "'yyyy", CultureInfo.InvariantCulture);
      }
   }

   public static class StringUtil
   {
      public static string RTrim( string s )
      {
         return (s ?? "").TrimEnd(' ');
      }

      public static string Trim( string s )
      {
         return (s ?? "").Trim(' ');
      }

      public static int StrCmp( string a , string b )
      {
         return Math.Sign(string.CompareOrdinal(RTrim(a), RTrim(b)));
      }

      public static string Str( decimal value , int length , int decimals )
      {
         return Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
      }

      public static string NewLine( )
      {
         return Environment.NewLine;
      }

      /// <summary>At most length characters from the 1-based position start.</summary>
      public static string Substring( string s , int start , int length )
      {
         s = s ?? "";
         return start > s.Length ? "" : s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
      }
   }

   public static class DateTimeUtil
   {
      /// <summary>
      /// This stub ignores the datastore and reads the local machine's clock. GeneXus asks the
      /// database server for its time.
      /// </summary>
      public static DateTime ServerNow( IGxContext context , string dataStore )
      {
         DateTime now = DateTime.Now;
         return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
      }

      public static DateTime ResetTime( DateTime d ) => d.Date;
      public static int Year( DateTime d ) => d.Year;
      public static int Month( DateTime d ) => d.Month;
      public static int Day( DateTime d ) => d.Day;
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source , Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }
}
