/*
 * Holds application-wide state in one shared object. GetInstance creates it on the first call and
 * returns that same instance on every later call, so any form reading or writing these fields sees
 * the others' values.
 */
using System.Data;
namespace WindowsForm
{
   public class ModelClass
    {
       static ModelClass model = null;
       public int SystemSkinIndex;
       public static ModelClass GetInstance()
       {
           if (model == null)
           {
               model = new ModelClass();
           }
           return model;
       }

       public System.Data.DataTable ResultTable;
       public System.Data.DataRow CurrentDataRow;
       public bool IsDataChanged;
       public bool IsDeleteSuccess;
       public bool IsHaveAttention;
       public System.Data.DataTable AttentionTable;
       public System.Data.DataTable ResultDataTable;

       public string StringSystemDateTime;
       public string StringSkinPath = "";
    }
}
