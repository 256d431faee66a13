/*
 * Reads and writes INI-format settings and upgrade data through Module1's profile helpers.
 * FILE_SETTINGS_INI and APPLICATION_SETTINGS_INI build a settings path in the running executable's
 * folder, and USER_SETTINGS works on a path the caller gives and seeds that file with defaults
 * when it is missing. VERSION_UPGRADE_PROGRESS turns the numeric keys of one section into a block
 * range and an elapsed time. VERSION_UPGRADE_INI picks the upgrade section that matches a unit's
 * type and hardware, then packs one block of a section's hex text into a framed byte packet with a
 * checksum. Most lookups that find nothing return -1, false, an empty string or null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Generic_Media_Configurator.IniFile
{
  internal class FILE_SETTINGS_INI
  {
    public string INI_Path;

    public FILE_SETTINGS_INI() {
      INI_Path = this.Get_INI_Path() ;
    }

    public bool Check_If_INI_File_Exist()
    {
      return File.Exists(INI_Path);
    }

    public string Get_INI_Path() {
      string ExePath = Application.ExecutablePath;
      // The path is cut just before the executable's file name, so the INI is looked for in the
      // same folder; the searched name has to appear in ExecutablePath.
      int idx = ExePath.IndexOf("Generic_Media_Configurator.exe");
      string PathRoot = ExePath.Remove(idx);
      string Result = PathRoot + "Cars_Settings.ini";
      return Result;
    }
  }

  internal class APPLICATION_SETTINGS_INI
  {
    public string INI_Path;

    public APPLICATION_SETTINGS_INI() {
      INI_Path = Get_INI_Path();
    }

    public bool Check_If_INI_File_Exist()
    {
      return true;
    }


    public string Get_INI_Path() {
      string ExePath = Application.ExecutablePath;
      // Uses the same folder-relative scheme as FILE_SETTINGS_INI, but keyed on a different
      // executable name and INI file.
      int idx = ExePath.IndexOf("Dallas_Media_Configurator.exe");
      string PathRoot = ExePath.Remove(idx);
      string Result = PathRoot + "Show_TextBox.ini";
      return Result;
    }

    public List<string> Get_Data_List_From_Ini(string Section_Name)
    {
      // The first call gets a null key; its result is split on NUL and each piece is then read
      // again as a key name, so the list collects values in key order, not the keys themselves.
      byte[] buffee = new byte[10000];
      List<string> Result_List = new List<string>();
      int Length = Module1.GetPrivateProfileString_Array(Section_Name, null, null, buffee, 10000, INI_Path);
      if (Length > 0) {
        var ini_data = System.Text.Encoding.Default.GetString(buffee, 0, Length);
        string[] arr = ini_data.Split('\0');
        StringBuilder Buffer = new StringBuilder(1000);
        // The last split element, the one after the final NUL, is skipped. Keys whose value read
        // returns 0 are left out.
        for (int i = 0; i < arr.Length - 1; i ++) {
            if (Module1.GetPrivateProfileString(Section_Name, arr[i], null, Buffer, 1000, INI_Path) != 0)
              Result_List.Add(Buffer.ToString());
          }
        return Result_List;
      }
      // A section with no data gives null rather than an empty list, so callers must check for
      // null.
      return null;
    }


    public int Get_Parameter_As_Int(string Parameter_Section, string Parameter_Key)
    {
      int Result_Int;
      StringBuilder text = new StringBuilder(100);
      if (Module1.GetPrivateProfileString(Parameter_Section, Parameter_Key, null, text, 100, INI_Path) != 0) {
        try {
          // Convert.ToInt16 accepts only -32768..32767; larger values or non-numeric text are
          // caught and become -1, the same result as a missing key. For example, '40000' gives -1.
          Result_Int = Convert.ToInt16(text.ToString());
        }
        catch (Exception) {
          Result_Int = -1;
        }
        return Result_Int;
      }
      return -1;
    }
  }

  /// <summary>
  /// Settings bound to a path the caller supplies. Each getter checks the file first; when it is
  /// absent, the getter writes the default keys and returns its own default instead of reading.
  /// </summary>
  internal class USER_SETTINGS
  {
    public string INI_Path;

    public USER_SETTINGS(string File_Name_And_Path)
    {
      INI_Path = File_Name_And_Path;
    }

    public string Get_Parameter_As_String(string Parameter_Section, string Parameter_Key)
    {
      if (File.Exists(INI_Path)) {
        StringBuilder text = new StringBuilder(1000);
        if (Module1.GetPrivateProfileString(Parameter_Section, Parameter_Key, null, text, 1000, INI_Path) != 0) {
          string Result_String = "";
          try {
            Result_String = text.ToString();
          }
          catch (Exception) {
            Result_String = "";
          }
          return Result_String;
        }
        return "";
      }
      Create_INI_File();
      return "";
    }

    public int Get_Parameter_As_Int(string Parameter_Section, string Parameter_Key)
    {
      if (File.Exists(INI_Path)) {
        int Result_Int;
        StringBuilder text = new StringBuilder(100);
        if (Module1.GetPrivateProfileString(Parameter_Section, Parameter_Key, null, text, 100, INI_Path) != 0) {
          try {
            Result_Int = Convert.ToInt16(text.ToString());
          }
          catch (Exception) {
            Result_Int = -1;
          }
          return Result_Int;
        }
        return -1;
      }
      Create_INI_File();
      return -1;
    }

    public bool Get_Parameter_As_BOOL(string Parameter_Section, string Parameter_Key)
    {
      if (File.Exists(INI_Path)) {
        bool Result_BOOL;
        StringBuilder text = new StringBuilder(10);
        if (Module1.GetPrivateProfileString(Parameter_Section, Parameter_Key, null, text, 10, INI_Path) != 0) {
          try {
            // Only the exact text '1' counts as true; 'true' or 'yes' read as false.
            Result_BOOL = text.ToString() == "1";
          }
          catch (Exception) {
            Result_BOOL = false;
          }
          return Result_BOOL;
        }
        return false;
      }
      Create_INI_File();
      return false;
    }

    public void Write_INT_Parameter_To_Ini(string Section_Name, string Section_Key, int Parameter_Value)
    {
      Module1.WritePrivateProfileString(Section_Name, Section_Key, Parameter_Value.ToString(), INI_Path);
    }

    public void Write_String_Parameter_To_Ini(string Section_Name, string Section_Key, string Parameter_Value)
    {
      Module1.WritePrivateProfileString(Section_Name, Section_Key, Parameter_Value, INI_Path);
    }

    public void Write_BOOL_Parameter_To_Ini(string Section_Name, string Section_Key, bool Parameter_Value)
    {
      // Booleans are stored as '1' and '0', which matches what Get_Parameter_As_BOOL reads back.
      if (Parameter_Value)
        Module1.WritePrivateProfileString(Section_Name, Section_Key, "1", INI_Path);
      else
        Module1.WritePrivateProfileString(Section_Name, Section_Key, "0", INI_Path);
    }

    public bool Check_If_INI_File_Exist()
    {
      return File.Exists(INI_Path);
    }

    public void Create_INI_File()
    {
      // Seeds the General section with 'Hide Show Text Box' set to 0 and 'Switch_Logo' set to 1.
      Module1.WritePrivateProfileString("General", "Hide Show Text Box", "0", INI_Path);
      Module1.WritePrivateProfileString("General", "Switch_Logo", "1", INI_Path);
    }
  }

  /// <summary>
  /// Holds the smallest and largest numeric key in one upgrade section, used as the block range
  /// when a block ID is turned into elapsed time; Progress_Value is only initialised here.
  /// </summary>
  internal class VERSION_UPGRADE_PROGRESS
  {
    public int Minimal_Value;

    public int Maximal_Value;

    public float Progress_Value;

    public VERSION_UPGRADE_PROGRESS(string INI_Path, string Section)
    {
      Minimal_Value = 0;
      Maximal_Value = 0;
      Progress_Value = 0f;
      Find_Minimal_And_Maximal_Range(INI_Path, Section);
    }

    private void Find_Minimal_And_Maximal_Range(string INI_Path, string Section)
    {
      string ini_data;
      // The buffer is sized to the whole file so any single section fits, and FilledSize limits
      // how much of it is decoded.
      int FileSize = (int)new FileInfo(INI_Path).Length;
      byte[] array = new byte[FileSize];
      List<string> listStrLineElements = new List<string>();
      int FilledSize = Module1.GetPrivateProfileSection(Section, array, FileSize, INI_Path);
      bool First_Parameter_In_Section = false;

      ini_data = System.Text.Encoding.Default.GetString(array, 0, FilledSize);
      string[] arr = ini_data.Split('\0');
      for (int i = 0; i < arr.Length - 1; i ++) {
        // Each entry is 'key=value' and only the part before the first '=' is kept, so non-numeric
        // keys are dropped by the next loop.
        string[] arr1 = arr[i].Split('=');
        listStrLineElements.Add(arr1[0]);
      }
      for (int i = 0; i < listStrLineElements.Count; i ++) {
        if (Check_If_Data_Is_Numeric(listStrLineElements[i]))
        {
          // The first numeric key sets both bounds. For example, keys 100, CRC, 103 and 101 give
          // Minimal_Value 100 and Maximal_Value 103. With no numeric key, both stay 0.
          if (!First_Parameter_In_Section)
          {
            int First_Value = Convert.ToInt32(listStrLineElements[i]);
            Minimal_Value = First_Value;
            Maximal_Value = First_Value;
            First_Parameter_In_Section = true;
          }
          else
          {
            int Current_Value = Convert.ToInt32(listStrLineElements[i]);
            if (Current_Value < Minimal_Value)
              Minimal_Value = Current_Value;
            if (Current_Value > Maximal_Value)
              Maximal_Value = Current_Value;
          }
        }
      }
    }

    private bool Check_If_Data_Is_Numeric(string Data)
    {
      for (int i = 0; i < Data.Length; i ++)
      {
        // Only ASCII digits pass; a sign, a space or a decimal point makes the key non-numeric.
        if ((Data[i] < '0') || (Data[i] > '9'))
        {
          return false;
        }
      }
      return true;
    }

    public string Calculate_Total_Time(int BlockID, int TimeDifference)
    {
      // Elapsed time counts from Minimal_Value. For example, BlockID 130, Minimal_Value 100 and
      // TimeDifference 3 give 90 minutes; the loop moves 60 of them into Hours and the result is
      // '01:30'.
      int Minutes = (BlockID - Minimal_Value) * TimeDifference;
      int Hours = 0;
      while ((Minutes / 60) >= 1) {
        Hours ++;
        Minutes -= 60;
      }
      string Result = Get_Time_In_Correct_Fromat(Hours) + ":";
      Result += Get_Time_In_Correct_Fromat(Minutes);
      return Result;
    }

    /// <summary>
    /// Pads to two digits: 0 gives '00', 7 gives '07' and 12 stays '12'; values with three digits
    /// are kept whole.
    /// </summary>
    private string Get_Time_In_Correct_Fromat(int TimeValue)
    {
      if (TimeValue == 0)
      {
        return "00";
      }
      string Res_str = TimeValue.ToString();
      if (Res_str.Length == 1)
      {
        return "0" + Res_str;
      }
      return Res_str;
    }
  }

  internal class VERSION_UPGRADE_INI
  {
    public VERSION_UPGRADE_INI()
    {
    }

    /// <summary>
    /// Returns the name of the first section, in file order, whose Type, Class, Hardware and
    /// HardwareRev all equal the unit's values and whose Version is strictly greater than
    /// UnitVersion. A missing key reads as 0, and an empty string means no newer match was found.
    /// </summary>
    public string Check_For_Match_Version(string INI_Path, int UnitType, int UnitVersion, int HardWareClass, int HardWareVersion, int HardWareRevision)
    {
      List<string> Sections_Names = Get_Sections_Names(INI_Path);
      if (Sections_Names != null && Sections_Names.Count > 0)
      {
        for (int i = 0; i < Sections_Names.Count; i ++)
        {
          int Type = Module1.GetPrivateProfileInt(Sections_Names[i], "Type", 0, INI_Path);
          int HardwareRev = Module1.GetPrivateProfileInt(Sections_Names[i], "HardwareRev", 0, INI_Path);
          int ScreenClass = Module1.GetPrivateProfileInt(Sections_Names[i], "Class", 0, INI_Path);
          int Hardware = Module1.GetPrivateProfileInt(Sections_Names[i], "Hardware", 0, INI_Path);
          int Version = Module1.GetPrivateProfileInt(Sections_Names[i], "Version", 0, INI_Path);
          if (Type == UnitType && ScreenClass == HardWareClass && Hardware == HardWareVersion && HardwareRev == HardWareRevision && Version > UnitVersion)
          {
            return Sections_Names[i];
          }
        }
      }
      return "";
    }

    /// <summary>
    /// True when any section lists the given major and minor hardware version. Missing keys count
    /// as 0, so asking for 0 and 0 matches a section that has neither key.
    /// </summary>
    public bool Check_For_Match_Hardware(string INI_Path, int HardWareVersionMajor, int HardWareVersionMinor)
    {
      List<string> Sections_Names = Get_Sections_Names(INI_Path);
      if (Sections_Names != null && Sections_Names.Count > 0 )
      {
        for (int i = 0; i < Sections_Names.Count; i ++)
        {
          int CLevelHardwareVersionMajor = Module1.GetPrivateProfileInt(Sections_Names[i], "HardwareVersionMajor", 0, INI_Path);
          int CLevelHardwareVersionMinor = Module1.GetPrivateProfileInt(Sections_Names[i], "HardwareVersionMinor", 0, INI_Path);
          if (CLevelHardwareVersionMajor == HardWareVersionMajor && CLevelHardwareVersionMinor == HardWareVersionMinor)
            return true;
        }
      }
      return false;
    }

    public string Get_Info(string INI_Path)
    {
      List<string> Sections_Names = Get_Sections_Names(INI_Path);
      StringBuilder info = new StringBuilder(256); 
      if (Sections_Names != null && Sections_Names.Count > 0)
      {
        for (int i = 0; i < Sections_Names.Count; i ++)
        {
          // Returns the first non-empty Info value in section order; because the default is empty,
          // sections without Info return 0 and are skipped.
          if (Module1.GetPrivateProfileString(Sections_Names[i], "Info", "", info, 256, INI_Path) != 0)
            return info.ToString();
        }
      }
      return "";
    }

    public List<string> Get_Sections_Names(string INI_Path)
    {
      byte[] buffer = new byte[2000];
      List<string> sections_Name_List = new List<string>();

      // Section names come back NUL-separated in a 2000-byte buffer, and the element after the
      // last NUL is dropped. The returned list is never null.
      int length = Module1.GetPrivateProfileSectionNames(buffer, 2000, INI_Path);
        var ini_data = System.Text.Encoding.Default.GetString(buffer, 0, length);
        string[] arr = ini_data.Split('\0');

        for (int i = 0; i < arr.Length - 1; i ++)
           sections_Name_List.Add(arr[i]);

      return sections_Name_List;
    }

    public byte[] Get_File_Name(string INI_Path)
    {
      // Returns the raw 32-byte section-name buffer without parsing it; bytes past what was
      // written stay 0.
      byte[] buffee = new byte[32];
      Module1.GetPrivateProfileSectionNames(buffee, 32, INI_Path);
      return buffee;
    }

    public byte[] Get_Section_Data(byte[] DataArray, string Section_Name, string IniPath)
    {
      string ini_data;
      // The block number is stored big-endian in request bytes 1 and 2; for example, 0x01 and 0x2C
      // give 300. 65533 asks for the section's Blocks and CRC text, 65535 returns a single zero
      // byte, and any other number is looked up as a key in the section.
      int Block = (DataArray[1] * 256) + DataArray[2];
      if (Block == 65533)
      {
        ini_data = Prepere_Block_Information_Data(Section_Name, IniPath);
        return ConvertToDataArray(65533, ini_data);
      }
      else if (Block == 65535)
      {
        return new byte[1];
      }
      else
      {
        StringBuilder text = new StringBuilder(600);
        if (Module1.GetPrivateProfileString(Section_Name, Block.ToString(), "", text, 600, IniPath) != 0)
        {
          ini_data = text.ToString();
        }
        else
        {
          ini_data = "";
          // A block missing from the section is sent as 256 bytes of 0xFF: 256 'FF' pairs make 512
          // hex characters.
          for (uint k = 256u; k > 0u; k--)
          {
            ini_data += "FF";
          }
        }
        return ConvertToDataArray(Block, ini_data);
      }
    }

    public string Prepere_Block_Information_Data(string Section_Name, string IniPath)
    {
      string Result_Data_str = "";
      StringBuilder text = new StringBuilder(5000); 
      StringBuilder buffer = new StringBuilder(10);
      // The result is the Blocks hex text followed by the CRC hex text; a part that is missing is
      // simply left out.
      if (Module1.GetPrivateProfileString(Section_Name, "Blocks", "", text, 5000, IniPath) != 0)
      {
        Result_Data_str += text.ToString();
      }
      if (Module1.GetPrivateProfileString(Section_Name, "CRC", "", buffer, 10, IniPath) != 0)
      {
        Result_Data_str += buffer.ToString();
      }
      return Result_Data_str;
    }

    public byte[] ConvertToDataArray(int Block, string HexData)
    {
      // Packet layout is start marker 123, two block bytes, one length byte, the data, a checksum
      // byte and end marker 125, so the packet is six bytes longer than the data.
      byte[] arrayData = new byte[(HexData.Length >> 1) + 6];
      int position = 0;
      int checksum = 0;
      int dataLength = HexData.Length >> 1;
      string hexBlock = IntToHex(Block, 4);
      // The length byte is taken modulo 256, so a 256-byte block such as the 0xFF fill is labelled
      // 00.
      string hexLength = IntToHex(dataLength % 256, 2);
      HexData = hexBlock + hexLength + HexData;
      arrayData[0] = 123;
      // Header and data are converted together. For example, Block 5 with HexData '0A0B' becomes
      // '0005020A0B', which fills bytes 1 to 5 with 00 05 02 0A 0B. The checksum 28 goes to byte 6
      // and 125 to byte 7. The checksum is the sum of block, length and data bytes modulo 256,
      // without the start marker.
      while (position < dataLength + 3)
      {
        int byteValue = Convert.ToInt16(HexData.Substring(position << 1, 2), 16);
        position++;
        arrayData[position] = (byte)byteValue;
        checksum += byteValue;
      }
      arrayData[dataLength + 4] = (byte)(checksum % 256);
      arrayData[dataLength + 5] = 125;
      return arrayData;
    }

    public string IntToHex(int Value, int Digits)
    {
      // Produces uppercase hex, left-padded with zeros to Digits, and never cuts longer values;
      // for example, 300 with 4 digits gives '012C'.
      string Temp_str = Value.ToString("X");
      if (Temp_str.Length < Digits)
      {
        do
        {
          Temp_str = "0" + Temp_str;
        }
        while (Temp_str.Length < Digits);
      }
      return Temp_str;
    }
  }
}
