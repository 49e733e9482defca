// Stand-in for the GeneXus runtime's utilities: string and date functions, the message list, and
// the base classes of the structured data types (SDTs) and of the business components.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;
using GeneXus.Application;
namespace GeneXus.Utils {
   public class StringUtil
   {
      public static string RTrim( string s )
      {
         return (s ?? "").TrimEnd(' ') ;
      }

      /// <summary>
      /// Ordinal comparison that ignores trailing blanks: "CL " equals "CL".
      /// </summary>
      public static int StrCmp( string s1 ,
                                string s2 )
      {
         return String.CompareOrdinal(RTrim( s1), RTrim( s2)) ;
      }
   }

   public class DateTimeUtil
   {
      public static DateTime Today( IGxContext context )
      {
         return DateTime.Today ;
      }

      public static DateTime ResetTime( DateTime date )
      {
         return date.Date ;
      }
   }

   /// <summary>
   /// The messages of one call. Items count from 1.
   /// </summary>
   public class msglist
   {
      public void addItem( string text ,
                           string code ,
                           int type ,
                           string att ,
                           bool success )
      {
         items.Add(new string[] {text, code});
      }

      public void addItem( string text ,
                           string code ,
                           int type ,
                           string att )
      {
         addItem(text, code, type, att, false);
      }

      public void addItem( string text ,
                           int type ,
                           string att )
      {
         addItem(text, "", type, att, false);
      }

      public void removeAllItems( )
      {
         items.Clear();
      }

      public int ItemCount
      {
         get {
            return items.Count ;
         }

      }

      public string getItemValue( int i )
      {
         return items[i-1][1] ;
      }

      public string getItemText( int i )
      {
         return items[i-1][0] ;
      }

      private List<string[]> items = new List<string[]>();
   }

   public class GxContentInfo
   {
   }

   public interface IGxSilentTrn
   {
      int Errors( );

      msglist GetMessages( );

      string GetMode( );
   }

   /// <summary>
   /// Base of the structured data types.
   /// </summary>
   public class GxUserType
   {
      public GxUserType( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Sets the gxTpr_ property named by each element under the root. An empty or malformed text
      /// returns false and changes nothing.
      /// </summary>
      public bool FromXml( string s ,
                           msglist Messages ,
                           string sName ,
                           string sNameSpace )
      {
         XmlDocument doc = new XmlDocument();
         try
         {
            doc.LoadXml(s);
         }
         catch ( XmlException )
         {
            return false ;
         }
         foreach ( XmlNode node in doc.DocumentElement.ChildNodes )
         {
            PropertyInfo property = GetType().GetProperty("gxTpr_" + node.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if ( property != null )
            {
               property.SetValue(this, Convert.ChangeType(node.InnerText, property.PropertyType, CultureInfo.InvariantCulture));
            }
         }
         return true ;
      }

      protected IGxContext context ;
   }

   /// <summary>
   /// Base of the SDTs of business components. It records which fields a caller set.
   /// </summary>
   public class GxSilentTrnSdt : GxUserType
   {
      public GxSilentTrnSdt( IGxContext context ) : base(context)
      {
      }

      public void SetDirty( string fieldName )
      {
         dirties.Add(fieldName);
      }

      public bool IsDirty( string fieldName )
      {
         return dirties.Contains(fieldName) ;
      }

      private HashSet<string> dirties = new HashSet<string>();
   }

}
