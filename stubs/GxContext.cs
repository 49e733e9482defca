// Stand-in for the GeneXus runtime's context: the data stores of one caller, its current message
// list, its web session (kept in memory), the clock and the texts of the GXM_ messages.
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Application {
   public interface IGxContext
   {
      IGxDataStore GetDataStore( string name );

      void SetDefaultTheme( string theme );

      LocalUtil localUtil { get; }

      msglist GX_msglist { get; set; }

      string GetMessage( string id ,
                         string language );

      string GetMessage( string id ,
                         object[] args );

      string wjLoc { get; set; }

      short nUserReturn { get; set; }

      void RollbackDataStores( string name ,
                               IDataStoreProvider provider );

      IGxSession GetSession( );

      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      public IGxDataStore GetDataStore( string name )
      {
         if ( ! dataStores.ContainsKey(name) )
         {
            dataStores[name] = new GxDataStore(name);
         }
         return dataStores[name] ;
      }

      /// <summary>
      /// The theme styles the pages a program renders. A business component renders none.
      /// </summary>
      public void SetDefaultTheme( string theme )
      {
      }

      public LocalUtil localUtil
      {
         get {
            return gxLocalUtil ;
         }

      }

      public msglist GX_msglist
      {
         get {
            return gxMsgList ;
         }

         set {
            gxMsgList = value;
         }

      }

      public string GetMessage( string id ,
                                string language )
      {
         return GetMessage( id, new object[] {}) ;
      }

      /// <summary>
      /// The text of a GXM_ message, with {0} filled from args.
      /// </summary>
      public string GetMessage( string id ,
                                object[] args )
      {
         return String.Format(messages[id], args) ;
      }

      public string wjLoc
      {
         get; set;
      }

      public short nUserReturn
      {
         get; set;
      }

      /// <summary>
      /// Each statement is committed as it runs, so a data store holds no pending work to undo.
      /// </summary>
      public void RollbackDataStores( string name ,
                                      IDataStoreProvider provider )
      {
      }

      public IGxSession GetSession( )
      {
         return session ;
      }

      public void CloseConnections( )
      {
         foreach ( GxDataStore dataStore in dataStores.Values )
         {
            dataStore.Close();
         }
      }

      private Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>();
      private LocalUtil gxLocalUtil = new LocalUtil();
      private msglist gxMsgList = new msglist();
      private IGxSession session = new GxWebSession();
      private static Dictionary<string, string> messages = new Dictionary<string, string> {
         {"GXM_lock", "El registro de {0} está bloqueado por otro usuario"},
         {"GXM_waschg", "El registro de {0} fue modificado por otro usuario"},
         {"GXM_noupdate", "El registro ya existe"},
         {"GXM_sucadded", "Datos agregados"},
         {"GXM_sucupdated", "Datos actualizados"},
         {"GXM_sucdeleted", "Datos eliminados"},
         {"GXM_unexp", "Error inesperado"},
         {"GXM_del", "No se puede eliminar: hay registros de {0} que lo usan"},
         {"GXM_keynfound", "No existe un registro con esa clave"},
         {"GXM_getbeforeupd", "Debe leer el registro antes de modificarlo o eliminarlo"},
         {"GXM_recdeleted", "El registro fue eliminado por otro usuario"}
      };
   }

   public class LocalUtil
   {
      /// <summary>
      /// The time of day as HH:mm.
      /// </summary>
      public string Time( )
      {
         return DateTime.Now.ToString("HH:mm") ;
      }

      public DateTime YMDToD( int year ,
                              int month ,
                              int day )
      {
         return new DateTime(year, month, day) ;
      }
   }

}
