/*
 * A list item that starts with AlririoModel.InitFont and passes every font assigned through this
 * type to AlririoModel.GetFont with true.
 */
using System.Windows.Forms;
using System.Drawing;
using Framework.UIComponent;

namespace PELLELIX.Windows.Forms
{
    public class pelleLixListViewItem : Framework.UIComponent.ListViewItem
    {
        #region Constructor
        public pelleLixListViewItem()
        {
            base.Font = AlririoModel.InitFont;
        }
        #endregion

        #region Properties

        public new Font Font
        {
            set
            {
                // The property hides base Font with "new", so an assignment made through a
                // base-class reference skips GetFont.
                base.Font = AlririoModel.GetFont(value , true);
            }
            get
            {
                return base.Font;
            }
        }
        #endregion
    }
}
