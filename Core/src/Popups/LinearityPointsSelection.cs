/*
 * Lets the user tick nominal values in a grid and turns the ticked ones into consecutive
 * "low-high" interval strings starting at 0. The constructor adds one unticked row per nominal and
 * sorts the rows ascending. On load, the rows matching the upper bounds of the recommended list
 * for the range are ticked and the interval list box is refreshed. Each tick recomputes that
 * preview, and OK (button or Enter) stores the result in _intervals and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValvaRix;
using static Core.Calculations.Uncertainty;

namespace Core.Popups
{
    public partial class LinearityPointsSelection : Form
    {
        /// <summary>
        /// Filled only when OK is pressed; callers read it after the form closes.
        /// </summary>
        public List<string> _intervals = new List<string>();
        int _range;

        public LinearityPointsSelection()
        {
            InitializeComponent();
        }

        public LinearityPointsSelection(List<double> nominals, int range)
        {
            InitializeComponent();
            _range = range;
            for(int i = 0; i < nominals.Count;i++)
            {
                object[] _temp = new object[] { false, nominals[i] };
                dtgNominals.Rows.Add(_temp);
            }
            dtgNominals.Sort(dtgNominals.Columns[1], ListSortDirection.Ascending);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _intervals = GetIntervals();
            Close();
        }

        /// <summary>
        /// Walks rows in grid order, closing an interval at each ticked value, then closes the last
        /// one at the largest nominal. Example: rows 10, 20, 50, 100 with 20 and 50 ticked give
        /// 0-20, 20-50, 50-100; ticking 100 as well adds no extra entry, and ticking nothing gives
        /// 0-100.
        /// </summary>
        private List<string> GetIntervals()
        {
            List<string> _lstIntervals = new List<string>();
            string _newInterval = "0-";
            double _maxVal = 0;
            for (int i = 0; i < dtgNominals.Rows.Count; i++)
            {
                if ((bool)dtgNominals[0, i].Value == true)
                {
                    _newInterval += dtgNominals[1, i].Value.ToString();
                    _lstIntervals.Add(_newInterval);
                    _newInterval = dtgNominals[1, i].Value.ToString() + "-";
                }
                double _temp = Convert.ToDouble(dtgNominals[1, i].Value.ToString());
                if (_temp > _maxVal) { _maxVal = _temp; }
            }
            if (_lstIntervals.Count == 0 || _lstIntervals[_lstIntervals.Count - 1].Split('-')[1] != _maxVal.ToString()) 
            _lstIntervals.Add(_newInterval += _maxVal.ToString());
            return _lstIntervals;
        }


        private void dtgNominals_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A checkbox change stays in edit mode until committed, so without this GetIntervals
            // would read the previous tick state.
            dtgNominals.CommitEdit(DataGridViewDataErrorContexts.Commit);
            lstIntervals.DataSource = GetIntervals();
        }

        private void LinearityPointsSelection_Load(object sender, EventArgs e)
        {
            lstIntervals.DataSource = GetIntervals();
            PrePopulatePoints();
        }

        private void PrePopulatePoints()
        {
            List<string> _recommended;
            // Ranges 0 and 1 each pick their own list; any other value uses the third.
            if (_range == 0) { _recommended = Sweden._intervals1; }
            else if (_range == 1) { _recommended = Sweden._intervals2; }
            else { _recommended = Sweden._intervals3; }
            if (_recommended == null) return;
            for (int i = 0; i < _recommended.Count; i++)
            {
                // Keeps only the upper bound of each "a-b" entry; the shared list, which the
                // uncertainty calculations also read as "a-b", is left as it is.
                string _upper = _recommended[i].Split('-')[1];
                for (int j = 0; j < dtgNominals.Rows.Count; j++)
                {
                    // Matching is by text, so a row is ticked only when its nominal's ToString
                    // output equals the upper bound exactly.
                    if (dtgNominals[1, j].Value.ToString() == _upper)
                        dtgNominals[0, j].Value = true;
                }
            }
            lstIntervals.DataSource = GetIntervals();
        }

        private void CertWeightSelection_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter anywhere in the form acts as OK.
            if (e.KeyCode == Keys.Return) btnOK_Click(sender, e);
        }
    }



  
}
