/*
 * Runs a small four-function calculator form. Digit and dot keys feed one shared handler that
 * edits the display text and parses it into the first operand, or into the second operand once an
 * operator is pending. Operator keys first run the equals logic, which folds any pending operation
 * into the first operand, and then record the new operation. Equals computes from the two nullable
 * operands, writes the result to the display, reparses it as the next first operand and resets the
 * entry flags. Clear empties both operands and the pending operation.
 */
using System;
using System.Windows.Forms;

namespace EmpInfo.gzsys
{
    public partial class Jisuanji : Form
    {
        /// <summary>
        /// First operand; after each evaluation it also holds the result, reparsed from the
        /// display.
        /// </summary>
        private double? _ValueF;
        /// <summary>
        /// Second operand; it stays null until a key is pressed after an operator, and while it is
        /// null equals skips the calculation.
        /// </summary>
        private double? _ValueL;
        /// <summary>
        /// True while the second operand is being typed; the operator handlers set it after they
        /// call the equals logic.
        /// </summary>
        private bool _IsNew = false;
        /// <summary>
        /// True after an evaluation, so the next key starts a new first operand.
        /// </summary>
        private bool _IsResult = false;
        /// <summary>
        /// Counts keys typed into the second operand; at 0 the next key replaces the display
        /// instead of appending to it.
        /// </summary>
        private int tag = 0;
        private bool _IsDot = false;
        /// <summary>
        /// Counts dot presses in the current number. At 1, keys are appended after the point; above
        /// 1, the extra dot is dropped and the count falls back to 1.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// None means no operation is pending, so equals leaves the display as it is.
        /// </summary>
        public enum CalcuType
        { 
            None,
            Addition,  
            Substraction,
            Multiplication, 
            Division 
        }
        private CalcuType _CalculateType = CalcuType.None;
        public Jisuanji()
        {
            InitializeComponent();
        }
        //数字
        private void btnVal_Click(object sender, EventArgs e)
        {
            // Digit and dot buttons share this handler, and the key value is the pressed button's
            // own caption.
            Button btn = (Button)sender;
            string val = txtValue.Text;
            if (_IsNew)
            {
                // First key after an operator replaces the display; a dot becomes 0. and starts
                // the fraction.
                if (tag == 0)
                {
                    val = btn.Text;
                    if (val == ".")
                    {
                        val = "0.";
                        _IsDot = true;
                        i = 1;
                    }
                    tag++;
                }
                else
                {
                    if (btn.Text == ".")
                    {
                        _IsDot = true;
                        i++;
                    }
                    if (!_IsDot)
                    {
                        // A zero-like display is dropped so that a digit replaces it, e.g. 0 then
                        // 5 shows 5, not 05.
                        if (val == "0" || val == "0." || val == "-0" || val == "-0.")
                        {
                            val = "";
                        }
                        val += btn.Text;
                    }
                    else
                    {
                        if (i == 1)
                            val += btn.Text;

                        else
                        {
                            // A repeated dot keeps the display unchanged.
                            val = txtValue.Text;
                            i = 1;
                        }
                    }
                }
                _ValueL = double.Parse(val); 
            }
            else
            {
                // After a result, a digit starts a fresh first operand from 0.
                if (_IsResult)
                {
                    val = "0";
                    _IsResult = false;
                }
                if (btn.Text == ".")
                {
                    _IsDot = true;
                    i++;
                    // A display that already has a point, such as 0. after clear, pushes the count
                    // to 2 so the dot is not added twice. The else branch below then keeps 0. and
                    // resets the count to 1, and a following 5 gives 0.5.
                    if (i == 1 && val.Contains("."))
                        i++;
                }
                if (!_IsDot)
                {
                    if (val == "0" || val == "0." || val == "-0" || val == "-0.")
                    {
                        val = "";
                    }
                    val += btn.Text;
                }
                else
                {
                    if (i == 1)
                        val += btn.Text;
                    else
                    {
                        val = txtValue.Text;
                        i = 1;
                    }
                }
                _ValueF = double.Parse(val); 
            }
            txtValue.Text = val;
        }
        private void Jisuanji_Load(object sender, EventArgs e)
        {
            // Digit keys and the dot are wired here rather than in the designer, all to the same
            // handler.
            btnval0.Click += new EventHandler(btnVal_Click);
            btnval1.Click += new EventHandler(btnVal_Click);
            btnval2.Click += new EventHandler(btnVal_Click);
            btnval3.Click += new EventHandler(btnVal_Click);
            btnval4.Click += new EventHandler(btnVal_Click);
            btnval5.Click += new EventHandler(btnVal_Click);
            btnval6.Click += new EventHandler(btnVal_Click);
            btnval7.Click += new EventHandler(btnVal_Click);
            btnval8.Click += new EventHandler(btnVal_Click);
            btnval9.Click += new EventHandler(btnVal_Click);
            btnDot.Click += new EventHandler(btnVal_Click);
        }
        //加
        private void btnAddition_Click(object sender, EventArgs e)
        {
            // Folding the pending operation first makes chains work: 3 + 4 + shows 7 and keeps it
            // as the first operand. The operation must be set afterwards, because the equals logic
            // resets it to None.
            btnEqual_Click(sender, e);
            _CalculateType = CalcuType.Addition;
            _IsNew = true;
        }
        //=开始计算
        private void btnEqual_Click(object sender, EventArgs e)
        {
            // With no second operand, as when an operator is pressed twice or equals follows a
            // single number, the case is None and the display is left unchanged.
            switch (_ValueL == null ? CalcuType.None : _CalculateType)
            {
                case CalcuType.Addition:
                    txtValue.Text = (_ValueF + _ValueL).ToString();
                    break;
                case CalcuType.Substraction:
                    txtValue.Text = (_ValueF - _ValueL).ToString();
                    break;
                case CalcuType.Multiplication:
                    txtValue.Text = (_ValueF * _ValueL).ToString();
                    break;
                case CalcuType.Division:
                    // Division by zero follows double arithmetic and gives an infinity or NaN
                    // rather than an exception.
                    txtValue.Text = (_ValueF / _ValueL).ToString();
                    break;
            } 
            // Whatever is displayed becomes the first operand, so the resets below still leave a
            // usable value for the next operation.
            _ValueF = double.Parse(txtValue.Text); 
            _CalculateType = CalcuType.None;
            _IsNew = false;
            _ValueL = null;
            _IsResult = true;
            tag = 0;
            _IsDot = false;
            i = 0;
        }
        //减
        private void btnSubstraction_Click(object sender, EventArgs e)
        {
            btnEqual_Click(sender, e);
            _CalculateType = CalcuType.Substraction;
            _IsNew = true;
        }
        //乘
        private void btnMultiplication_Click(object sender, EventArgs e)
        {
            btnEqual_Click(sender, e);
            _CalculateType = CalcuType.Multiplication;
            _IsNew = true;
        }
        //除
        private void btnDivision_Click(object sender, EventArgs e)
        {
            btnEqual_Click(sender, e);
            _CalculateType = CalcuType.Division;
            _IsNew = true;
        }
        //正负
        private void btnPN_Click(object sender, EventArgs e)
        {
            // Negates the displayed number and copies it into whichever operand is being typed; on
            // the first operand it also drops any pending operation.
            double value = double.Parse(txtValue.Text);
            if ((value) < 0)
                txtValue.Text = Math.Abs(value).ToString();
            else
                txtValue.Text = (-value).ToString();
            if (_IsNew)
                _ValueL = double.Parse(txtValue.Text);
            else
            {
                _ValueF = double.Parse(txtValue.Text);
                _CalculateType = CalcuType.None;
            }
        }
        //点
        private void btnDot_Click(object sender, EventArgs e)
        {
            // Performs the same reset as the clear key below.
            _ValueL = null;
            _ValueF = null;
            _CalculateType = CalcuType.None;
            txtValue.Text = "0.";
            tag = 0;
            _IsDot = false;
            i = 0;
        }
        //C清除
        private void btnC_Click(object sender, EventArgs e)
        {
            // Shows 0., which the digit handler treats as zero, so the next digit replaces it.
            _ValueL = null;
            _ValueF = null;
            _CalculateType = CalcuType.None;
            txtValue.Text = "0.";
            tag = 0;
            _IsDot = false;
            i = 0;
        }
    }
}
