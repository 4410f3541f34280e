/*
 * Reacts to a key press across an ordered list of DevExpress editors, using list position to
 * decide which editor follows the one being edited.
 */
using System;
using System.Collections.Generic;

namespace eldaVex.Basic
{
	public class DevKeyDownParser
	{
		public List<DevExpress.XtraEditors.BaseEdit> m_listControls;

		public DevKeyDownParser(params DevExpress.XtraEditors.BaseEdit[] controls)
		{
			m_listControls = new List<DevExpress.XtraEditors.BaseEdit>();
			m_listControls.AddRange(controls);
		}

		public void ParseKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			for (int i = 0; i < m_listControls.Count; i++)
			{
				if (!m_listControls[i].IsEditorActive)
					continue;

				// An active checkbox editor suppresses the key and ends the scan.
				if (m_listControls[i] is DevExpress.XtraEditors.CheckEdit)
				{
					e.SuppressKeyPress = true;
					System.Windows.Forms.SendKeys.Send("");
					return;
				}

				// The last editor has no successor, so nothing is selected after it.
				if (i + 1 < m_listControls.Count)
					m_listControls[i + 1].SelectAll();
			}
		}
	}
}
