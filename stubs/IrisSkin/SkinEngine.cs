// Stand-in for Sunisoft.IrisSkin, the commercial skin renderer that no package registry serves.
// It only keeps the chosen .ssk file: the forms keep their plain Windows Forms look.
using System.Windows.Forms;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine
    {
        /// <summary>
        /// The .ssk file of the skin, "" for none.
        /// </summary>
        public string SkinFile { get; set; }

        public void AddForm(Form form)
        {
        }

        public void RemoveForm(Form form, bool removeValue)
        {
        }
    }
}
