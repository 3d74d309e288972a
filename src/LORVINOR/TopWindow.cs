/*
 * Extends BaseWindow with a process id, a Process object and a list of child windows, all set by
 * callers.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace LORVINOR
{
    public class TopWindow : BaseWindow
    {

		public int ProcessId { get; set; }

		public Process Process { get; set; }

		/// <summary>
		/// Stays null until assigned, because the constructor does not create the list.
		/// </summary>
		public List<ChildWindow> ChildWindows { get; set; }

		public TopWindow()
        {
        }
    }
}
