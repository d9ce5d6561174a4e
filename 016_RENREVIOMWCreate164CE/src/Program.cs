using System;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Create164;
using OpenNETCF.Win32;

namespace RENREVIO.MW.Create164CE
{
  class Program
  {
    static void Main( string[] args )
    {
      RegistryKey hklmSubKey = null;
      try
      {
        Reportx rx = new Reportx();
        if ( 1 == args.Length )
        {
          // extract parameters
          string s = args[0];
          string[] parameter = s.Split( new char[] { '~' } );
          // Only an argument that splits on '~' into exactly four parts is processed; otherwise no
          // registry values are written at all.
          if ( 4 == parameter.Length )
          {
            string pd = parameter[0];
            // Underscores stand in for spaces, so a folder path containing spaces can travel
            // inside the single argument.
            string sp = parameter[2].Replace( '_', ' ' );
            // get registry key
            hklmSubKey =
              Registry.LocalMachine.OpenSubKey(
              string.Format( @"Software\LANNOLOR\{0}", "MW.Create164" ),
                true ); // writable key so we can change values
            if ( null == hklmSubKey )
            {
              hklmSubKey =
                Registry.LocalMachine.CreateSubKey(
                  string.Format( @"Software\LANNOLOR\{0}", "MW.Create164" )
                );
            }
            //update registry keys
            if ( null != hklmSubKey )
            {
              // Values are reset before the build so a reader never sees RC, Exception or Message
              // left over from an earlier run.
              hklmSubKey.SetValue( "Status", "0" );
              hklmSubKey.SetValue( "RC", "" );
              hklmSubKey.SetValue( "Exception", "" );
              hklmSubKey.SetValue( "Message", "" );
            }
            // The date is parsed once the key is open, so a bad date is reported in it.
            DateTime dt = DateTime.Parse( parameter[1] );
            int id = Dates.DateTimeToInt( dt );
            // create file
            string fp;
            int retval = rx.Buildx( pd, id, sp, "", sp, out fp );
            //update registry keys
            if ( null != hklmSubKey )
            {
              hklmSubKey.SetValue( "RC", retval.ToString() );
              // A return code of -1 gets a readable message naming the expected file in the
              // folder.
              if ( -1 == retval )
              {
                hklmSubKey.SetValue( "Message",
                  string.Format( "Error creating CR164.dat file -- " +
                    "Buildx - Unable to Open file\n" +
                    "File {0}",
                      System.IO.Path.Combine( sp, "lannolor300p.px" )
                ) );
              }
            }
          }
        }
      }
      catch ( Exception ex )
      {
        // An exception thrown before the key is opened leaves no trace in the registry.
        if ( null != hklmSubKey )
        {
          hklmSubKey.SetValue( "Exception",
            string.Format(
              "An exception occurred while trying to create the CR164.dat file.\n" +
              "Exception Message: {0}",
              ex.Message ) );
        }
      }
      finally
      {
        if ( null != hklmSubKey )
        {
          // Status is set to "1" in finally so the caller sees completion whether Buildx
          // succeeded, failed or threw; "0" marks a run in progress.
          hklmSubKey.SetValue( "Status", "1" ); //Set "Done" status
        }
      }
    }
  }
}
