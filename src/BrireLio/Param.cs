using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrireLio
{
    /// <summary>
    /// Lists the pack settings, calibration values, battery ID, fault log and clock that
    /// VelteRel.DecodeMsg stores, each by its field name, read from the owner Form1's MyProtocol.
    /// The values are read again every second, so frames that arrive after it opens show up.
    /// </summary>
    public partial class Param : Form
    {
        private FieldInfo[] paramFields;

        public Param()
        {
            InitializeComponent();
        }

        private void Param_Load(object sender, EventArgs e)
        {
            FieldInfo[] all = typeof(ValbeVel.VelteRel).GetFields().OrderBy(f => f.MetadataToken).ToArray();
            paramFields = FieldRange(all, "tCalCellVoltC0", "Battery_ID").Concat(FieldRange(all, "ErrNum_count", "Real_second")).ToArray();
            foreach (FieldInfo f in paramFields)
                ParamList.Items.Add(new ListViewItem(new[] { f.Name, "" }));
            timer1S_Tick(sender, e);
            timer1S.Enabled = true;
        }

        private static IEnumerable<FieldInfo> FieldRange(FieldInfo[] all, string first, string last)
        {
            int start = Array.FindIndex(all, f => f.Name == first);
            return all.Skip(start).Take(Array.FindIndex(all, f => f.Name == last) - start + 1);
        }

        private void timer1S_Tick(object sender, EventArgs e)
        {
            ValbeVel.VelteRel protocol = ((Form1)Owner).MyProtocol;
            for (int i = 0; i < paramFields.Length; i++)
            {
                object value = paramFields[i].GetValue(protocol);
                Array values = value as Array;
                ParamList.Items[i].SubItems[1].Text = values != null ? string.Join(" ", values.Cast<object>()) : Convert.ToString(value);
            }
        }
    }
}
