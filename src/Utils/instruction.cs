/*
 * Holds a three-level car catalogue: CARS lists CAR_NAME entries, each CAR_NAME holds CAR_MODEL
 * entries, and each CAR_MODEL holds CAR_YEAR entries carrying the year's raw file text and its
 * command byte lists. Each Find_ method does a linear, case-sensitive exact match and returns the
 * first hit or null, so a duplicate name hides any later entry with that name.
 */
using System.Collections.Generic;

namespace Generic_Media_Configurator.Utils
{
	  internal class CAR_YEAR
  {
    public string Car_Year_Name;
    public string Car_Original_Data_From_File;
    /// <summary>
    /// Starts empty; each inner list holds the bytes of one command.
    /// </summary>
    public List<List<byte>> Canbus_Real_Data_Commands_List;
    public CAR_YEAR() {
      Car_Year_Name = "";
      Car_Original_Data_From_File = "";
      Canbus_Real_Data_Commands_List = new List<List<byte>>() ;
    }
  }

  internal class CAR_MODEL
  {
    public string Car_Model_Name;
    public List<CAR_YEAR> Car_Years_List;
    public CAR_MODEL() {
      Car_Model_Name = "";
      Car_Years_List = new List<CAR_YEAR>() ;
    }
    public CAR_YEAR Find_Year(string Year_Name)
    {
      for (int i = 0; i < Car_Years_List.Count; i ++)
      {
        if (Car_Years_List[i].Car_Year_Name == Year_Name)
          return Car_Years_List[i];
      }
      return null;
    }
  }

 internal class CAR_NAME
  {
    public string Car_Name;
    public List<CAR_MODEL> Car_Models_List;
    public CAR_NAME() {
      Car_Name = "";
      Car_Models_List = new List<CAR_MODEL>();
    }

    public CAR_MODEL Find_Model(string Model_Name)
    {
      for (int i = 0; i < Car_Models_List.Count; i ++)
      {
        if (Car_Models_List[i].Car_Model_Name == Model_Name)
          return Car_Models_List[i];
      }
      return null;
    }
  }

  internal class CARS
  {
    public List<CAR_NAME> Cars_Names_List;
    public CARS() {
      Cars_Names_List = new List<CAR_NAME>();
    }
    public CAR_NAME Find_Car_Name(string Car_Name)
    {
      for (int i = 0; i < Cars_Names_List.Count; i ++)
      {
        if (Cars_Names_List[i].Car_Name == Car_Name)
          return Cars_Names_List[i];
      }
      return null;
    }
  }

  /// <summary>
  /// Pairs a byte list with AddCmd; neither field is initialised, so both start null.
  /// </summary>
  internal class Instruction
  {
    public List<byte> Data;
    public System.ValueType AddCmd;
  }
}
