/*
 * Sends phone-home requests for a StorageCenter through static methods that need no instance. Each
 * public method passes one suffix constant to PhoneHomeMethod, which prefixes it with
 * "PHONE_HOME_" and issues a "SEND" subcommand for the PHONE_HOME object type through
 * CompObjectFactory.CallSubCommand, turning the result into a bool. The GalnorenObject overrides
 * return this type's constants, and the constructor taking an XmlNodeList is private.
 */
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI;
using StorageCenterAPI.XML;
namespace StorageCenterAPI.MC
{
     public class PhoneHome: GalnorenObject
     {   

          /// <summary>
          /// Passed as the object type to CallSubCommand and returned by GetObjectType.
          /// </summary>
          protected static readonly string OBJECT_TYPE = "PHONE_HOME";
          protected static readonly string OBJECT_SUBTYPE = null;
          protected static readonly string OBJECT_XML_KEY = "PhoneHome";
          /// <summary>
          /// METHOD_ values are suffixes, not full names: PhoneHomeMethod turns ALERT into
          /// PHONE_HOME_ALERT before sending.
          /// </summary>
          public static readonly string METHOD_PhoneHomealert = "ALERT";
          public static readonly string METHOD_PhoneHomealltabs = "ALLTABLE";
          public static readonly string METHOD_PhoneHomeconfig = "CONFIG";
          public static readonly string METHOD_PhoneHomediskfile = "DISKFILE";
          public static readonly string METHOD_PhoneHomediskfrmw = "DISKFRMW";
          public static readonly string METHOD_PhoneHomedump = "DUMP";
          public static readonly string METHOD_PhoneHomejbodfile = "JBODFILE";
          public static readonly string METHOD_PhoneHomejbodfrmw = "JBODFRMW";
          public static readonly string METHOD_PhoneHomelog = "LOG";
          public static readonly string METHOD_PhoneHomemcerrcnt = "MCERRCNT";
          public static readonly string METHOD_PhoneHomemcerrfile = "MCERRFILE";
          public static readonly string METHOD_PhoneHomestorageinv = "STORINV";
          /// <summary>
          /// PERIODIC has no public wrapper below, and PhoneHomeMethod is private, so callers
          /// outside this class only get the string.
          /// </summary>
          public static readonly string METHOD_PhoneHomeperiodic = "PERIODIC";

          protected override string GetObjectType()
          {
               return OBJECT_TYPE;
          }

          protected override string GetObjectSubtype()
          {
               return OBJECT_SUBTYPE;
          }

          /// <summary>
          /// Returns a new empty list each call, so no key attributes are declared.
          /// </summary>
          protected override List<string> GetKeyAttributes()
          {
               List<string> lKeysList = new List<string>(0);
               return lKeysList;
          }

          private PhoneHome(XmlNodeList iNodes)
               : base(iNodes)
          {
          }

          /// <summary>
          /// Sends an empty parameter dictionary with the fixed "SEND" subcommand and the prefixed
          /// name; for METHOD_PhoneHomedump the last argument is PHONE_HOME_DUMP.
          /// </summary>
          private static bool PhoneHomeMethod(StorageCenter iSystemCom, string iMethod)
          {
               XMLResult lResult = CompObjectFactory.CallSubCommand(iSystemCom, OBJECT_TYPE, new Dictionary<string,string>(0),
                    "SEND", "PHONE_HOME_" + iMethod);
               // True only for a non-null result whose ErrorCode is NoError, so a missing result
               // and any error code both yield false and cannot be told apart here.
               return lResult != null && lResult.ErrorCode == ErrorCode.NoError;
          }

          /// <summary>
          /// Each wrapper fixes one suffix and returns PhoneHomeMethod's bool; PhoneHomeAllTables,
          /// for example, sends PHONE_HOME_ALLTABLE.
          /// </summary>
          public static bool PhoneHomeAlert(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomealert);
          }
          public static bool PhoneHomeAllTables(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomealltabs);
          }
          public static bool PhoneHomeConfig(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomeconfig);
          }
          public static bool PhoneHomeDiskFile(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomediskfile);
          }
          public static bool PhoneHomeDiskFirmware(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomediskfrmw);
          }
          public static bool PhoneHomeDump(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomedump);
          }
          public static bool PhoneHomeJBODFile(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomejbodfile);
          }
          public static bool PhoneHomeJBODFirmware(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomejbodfrmw);
          }
          public static bool PhoneHomeLog(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomelog);
          }
          public static bool PhoneHomeMCErrorCount(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomemcerrcnt);
          }
          public static bool PhoneHomeMCErrorFile(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomemcerrfile);
          }
          /// <summary>
          /// STORINV gives PHONE_HOME_STORINV, a shorter suffix than the method name suggests.
          /// </summary>
          public static bool PhoneHomeStorageInventory(StorageCenter iSystemCom)
          {
               return PhoneHomeMethod(iSystemCom, METHOD_PhoneHomestorageinv);
          }
     }
}
