// Stand-in for the GeneXus runtime's data layer. SQLite (Mono.Data.Sqlite) stands in for the SQL
// Server that the cursors were written for: their T-SQL hints are adapted before a statement runs.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using GeneXus.Application;
namespace GeneXus.Data {
   public enum GXType
   {
      Char,
      NChar,
      VarChar,
      Int16,
      Date
   }

   public enum GxErrorMask
   {
      GX_NOMASK
   }

   /// <summary>
   /// Reads the columns of the current row. Columns count from 1.
   /// </summary>
   public interface IFieldGetter
   {
      string getString( int column ,
                        int length );

      string getVarchar( int column );

      short getShort( int column );

      int getInt( int column );

      DateTime getGXDate( int column );

      bool wasNull( int column );
   }

   public interface IGxDataStore
   {
      GxSmartCacheProvider SmartCacheProvider { get; }

      SqliteConnection Connection { get; }
   }

   public class GxSmartCacheProvider
   {
      /// <summary>
      /// Marks the cached results of a table as stale. The data layer caches none.
      /// </summary>
      public void SetUpdated( string table )
      {
      }
   }

   public class GxDataStore : IGxDataStore
   {
      public GxDataStore( string name )
      {
         this.name = name;
      }

      public GxSmartCacheProvider SmartCacheProvider
      {
         get {
            return smartCacheProvider ;
         }

      }

      /// <summary>
      /// Opens on first use the database file named by the appSetting Connection-name-Datasource
      /// (relative to the program's folder), or an in-memory database of its own when there is none,
      /// and runs on it the schema files *.sql that stand beside the program.
      /// </summary>
      public SqliteConnection Connection
      {
         get {
            if ( connection == null )
            {
               string file = ConfigurationManager.AppSettings["Connection-" + name + "-Datasource"];
               connection = new SqliteConnection("Data Source=" + (String.IsNullOrEmpty(file) ? ":memory:" : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)));
               connection.Open();
               foreach ( string schema in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.sql") )
               {
                  using ( SqliteCommand cmd = new SqliteCommand(File.ReadAllText(schema), connection) )
                  {
                     cmd.ExecuteNonQuery();
                  }
               }
            }
            return connection ;
         }

      }

      public void Close( )
      {
         if ( connection != null )
         {
            connection.Close();
            connection = null;
         }
      }

      private string name ;
      private SqliteConnection connection ;
      private GxSmartCacheProvider smartCacheProvider = new GxSmartCacheProvider();
   }

   public class DataStoreUtil
   {
      /// <summary>
      /// The context creates each data store on its first GetDataStore.
      /// </summary>
      public static void LoadDataStores( IGxContext context )
      {
      }
   }

}

namespace GeneXus.Data.NTier {
   public interface ICursor
   {
   }

   public abstract class Cursor : ICursor
   {
      protected Cursor( CursorDef def )
      {
         this.def = def;
      }

      internal abstract void execute( SqliteCommand cmd );

      internal CursorDef def ;
      internal int status ;
   }

   /// <summary>
   /// A query. Its rows are read when it is executed; status 0 while there is a current row, 101
   /// when there is none.
   /// </summary>
   public class ForEachCursor : Cursor, IFieldGetter
   {
      public ForEachCursor( CursorDef def ) : base(def)
      {
      }

      internal override void execute( SqliteCommand cmd )
      {
         rows.Clear();
         using ( SqliteDataReader reader = cmd.ExecuteReader() )
         {
            while ( reader.Read() )
            {
               object[] row = new object[reader.FieldCount];
               reader.GetValues(row);
               rows.Add(row);
            }
         }
         current = 0;
         status = (rows.Count > 0) ? 0 : 101;
      }

      internal void readNext( )
      {
         current++;
         status = (current < rows.Count) ? 0 : 101;
      }

      internal void close( )
      {
         rows.Clear();
      }

      private object value( int column )
      {
         return rows[current][column-1] ;
      }

      /// <summary>
      /// A CHAR value, padded with blanks to its length.
      /// </summary>
      public string getString( int column ,
                               int length )
      {
         return getVarchar(column).PadRight(length) ;
      }

      public string getVarchar( int column )
      {
         return wasNull(column) ? "" : Convert.ToString(value(column), CultureInfo.InvariantCulture) ;
      }

      public short getShort( int column )
      {
         return wasNull(column) ? (short)0 : Convert.ToInt16(value(column)) ;
      }

      public int getInt( int column )
      {
         return wasNull(column) ? 0 : Convert.ToInt32(value(column)) ;
      }

      /// <summary>
      /// A DATE column, which Mono.Data.Sqlite reads from its yyyy-MM-dd text. NULL reads as
      /// DateTime.MinValue.
      /// </summary>
      public DateTime getGXDate( int column )
      {
         return wasNull(column) ? DateTime.MinValue : ((DateTime)value(column)).Date ;
      }

      public bool wasNull( int column )
      {
         return value(column) is DBNull ;
      }

      private List<object[]> rows = new List<object[]>();
      private int current ;
   }

   /// <summary>
   /// An INSERT, UPDATE or DELETE. Status 0 once it has run.
   /// </summary>
   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def)
      {
      }

      internal override void execute( SqliteCommand cmd )
      {
         cmd.ExecuteNonQuery();
         status = 0;
      }
   }

   public class CursorDef
   {
      public CursorDef( string name ,
                        string stmt ,
                        bool readOnly ,
                        GxErrorMask errorMask ,
                        bool hold ,
                        IDataStoreHelper parent ,
                        int maxRows ,
                        bool cached )
      {
         this.stmt = stmt;
      }

      /// <summary>
      /// Rows fetched per round trip. Here a query reads all its rows when it is executed.
      /// </summary>
      public int fetchSize ;
      internal string stmt ;
   }

   public class ParDef
   {
      public ParDef( string name ,
                     GXType type ,
                     int length ,
                     int decimals )
      {
         this.name = name;
         this.type = type;
      }

      public bool Nullable
      {
         get; set;
      }

      /// <summary>
      /// The value as it is bound: CHAR and NCHAR without trailing blanks, as SQL Server compares
      /// them, and a date as yyyy-MM-dd text.
      /// </summary>
      internal object ToDbValue( object value )
      {
         if ( ( type == GXType.Char ) || ( type == GXType.NChar ) )
         {
            return ((string)value).TrimEnd(' ') ;
         }
         if ( type == GXType.Date )
         {
            return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) ;
         }
         return value ;
      }

      internal string name ;
      private GXType type ;
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );

      object[] getParameters( int cursor );

      void getResults( int cursor ,
                       IFieldGetter rslt ,
                       Object[] buf );
   }

   public abstract class DataStoreHelperBase
   {
      public abstract bool getOptimistic( int cursor );

      public abstract bool getOptimistic( string cursor );

      public abstract void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf );

      protected abstract void cursorDefinitions( );

      protected bool cursorDefinitions_initialized ;
      protected CursorDef[] def ;
      protected Dictionary<string, bool> cursorSettings ;
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor ,
                    Object[] parms );

      int getStatus( int cursor );

      void close( int cursor );

      void readNext( int cursor );
   }

   /// <summary>
   /// Runs the cursors of a helper on the data store "Default" and copies each row read into the
   /// cursor's buffers through the helper's getResults.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      public DataStoreProvider( IGxContext context ,
                                IDataStoreHelper helper ,
                                Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
      }

      /// <summary>
      /// Binds parms in the order of the helper's getParameters: a nullable parameter takes two
      /// items (the null flag, then the value), any other one. Status 1 is a duplicate key, 103 a
      /// lock.
      /// </summary>
      public void execute( int cursor ,
                           Object[] parms )
      {
         Cursor gxCursor = (Cursor)(cursors[cursor]);
         using ( SqliteCommand cmd = new SqliteCommand(ToSqlite( gxCursor.def.stmt), context.GetDataStore( "Default").Connection) )
         {
            int item = 0;
            foreach ( ParDef parDef in helper.getParameters(cursor) )
            {
               bool isNull = parDef.Nullable && (bool)(parms[item++]);
               object value = parms[item++];
               cmd.Parameters.AddWithValue("@" + parDef.name, isNull ? DBNull.Value : parDef.ToDbValue(value));
            }
            try
            {
               gxCursor.execute(cmd);
            }
            catch ( SqliteException e ) when ( e.ErrorCode == SQLiteErrorCode.Constraint )
            {
               gxCursor.status = 1;
            }
            catch ( SqliteException e ) when ( ( e.ErrorCode == SQLiteErrorCode.Busy ) || ( e.ErrorCode == SQLiteErrorCode.Locked ) )
            {
               gxCursor.status = 103;
            }
         }
         getResults( cursor) ;
      }

      public int getStatus( int cursor )
      {
         return ((Cursor)(cursors[cursor])).status ;
      }

      /// <summary>
      /// Drops the rows of a query. Its status stays readable.
      /// </summary>
      public void close( int cursor )
      {
         if ( cursors[cursor] is ForEachCursor )
         {
            ((ForEachCursor)(cursors[cursor])).close();
         }
      }

      public void readNext( int cursor )
      {
         ((ForEachCursor)(cursors[cursor])).readNext();
         getResults( cursor) ;
      }

      private void getResults( int cursor )
      {
         if ( ( cursors[cursor] is ForEachCursor ) && ( getStatus( cursor) == 0 ) )
         {
            helper.getResults(cursor, (ForEachCursor)(cursors[cursor]), buffers[cursor]);
         }
      }

      /// <summary>
      /// Drops the T-SQL table and query hints WITH (...) and OPTION (...), and turns TOP n into
      /// LIMIT n.
      /// </summary>
      private static string ToSqlite( string stmt )
      {
         stmt = Regex.Replace(stmt, @" (WITH|OPTION) \([^)]*\)", "");
         Match top = Regex.Match(stmt, @"^SELECT TOP (\d+) ");
         if ( top.Success )
         {
            stmt = "SELECT " + stmt.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
         }
         return stmt ;
      }

      private IGxContext context ;
      private IDataStoreHelper helper ;
      private Object[][] buffers ;
      private ICursor[] cursors ;
   }

}
