/*
 * A Button with an extra MyEnable flag that only stores a value. Nothing in this class reads it.
 */
using System.Windows.Forms;

namespace SecurityProxyGUI
{
	/// <summary>
	/// Spezielle Button- typ
	/// </summary>
	class MyButton :Button
	{
		public MyButton()
			: base()
		{

		}

        private bool myenable;
        public bool MyEnable
        {
            get
            {
                return myenable;
            }
            set
            {
                myenable = value;
            }
        }

	}
}
