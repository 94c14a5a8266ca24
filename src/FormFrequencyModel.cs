/*
 * Edits one frequency-mode channel (receive and transmit frequencies, tone codes, offset, and a
 * set of list and on/off options) in a dialog built on a working copy of the channel data. The
 * constructor runs loadData, which resets out-of-range values in the live data and copies them
 * into bufForDat, and only then adds the bindings, so the controls open with the loaded values.
 * Edits reach two places: the bindings update bufForDat, and the change handlers also write
 * straight into freqModelDat. OK then copies the whole buffer back through saveData. Leave
 * handlers on the frequency boxes reject a second decimal point, check the band range, pad the
 * text and snap it to a 5 or 6.25 kHz step. txFreqdata recomputes the transmit frequency from the
 * stored receive frequency and offset after those edits.
 */
using System;
using System.Windows.Forms;

using DISPLAY_CPS.Data;


namespace DISPLAY_CPS
{
    public partial class FormFrequencyModel : Form
    {
        /// <summary>
        /// Working copy bound to the controls; it reaches freqModelDat only through saveData when
        /// OK is pressed.
        /// </summary>
        Data.DataFrequencyModel bufForDat = new Data.DataFrequencyModel();

        /// <summary>
        /// Live frequency-mode data; the change handlers below write into it straight away, apart
        /// from the bound buffer.
        /// </summary>
        Data.DataFrequencyModel freqModelDat = null;
        /// <summary>
        /// Only its FrequencyBand is read, by the receive and transmit Leave handlers, to pick the
        /// MHz limits; form_refresh does not replace it.
        /// </summary>
        Data.DataRadioInfo radioInfoDat = null;

        /// <summary>
        /// Holds the default until the Load handler replaces it; the message boxes show Chinese
        /// text only when this equals "Chinese", and English for any other value.
        /// </summary>
        string lang = "Chinese";
        /// <summary>
        /// Every change and Leave handler except cbB_Shift_Leave returns at once while this is
        /// true; the key filters do not look at it.
        /// </summary>
        bool Initflg = false;  //数据赋值进行时，防止事件响应
        #region /*---频率范围-MHz---*/
        /// <summary>
        /// Whole-MHz receive and transmit limits. The receive and transmit Leave handlers overwrite
        /// them from FrequencyBand each time, and keep the last pair when the band is not 0 to 3.
        /// </summary>
        ushort theMinFreq = 400;       //默认值
        ushort theMaxFreq = 480;       //默认值

        /// <summary>
        /// Offset limits in MHz; tB_ShiftFreq_Leave compares the parsed offset against this pair.
        /// </summary>
        ushort theMinSFreq = 0;       //默认值
        ushort theMaxSFreq = 80;       //默认值
        #endregion

        /// <summary>
        /// loadData fills bufForDat before bingDingTheControls adds the bindings, so the controls
        /// start from the loaded values rather than the buffer's defaults.
        /// </summary>
        public FormFrequencyModel(DataApplication data)
        {
            InitializeComponent();
            freqModelDat = data.dataFreqModel;
            radioInfoDat = data.dataRadioInfo;
            loadData();
            bingDingTheControls();  //控件数据邦定
        }

        //OK 按钮
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The buffer is copied into freqModelDat before the result is set. Setting
            // DialogResult on a modally shown form closes it.
            saveData();
            DialogResult = DialogResult.OK;
        }

        //Cancel 按钮 
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only the result is set here. Values that the change handlers already wrote into
            // freqModelDat stay as they are.
            DialogResult = DialogResult.Cancel;
        }

        //密码只能输入数字
        internal static void tB_readwriPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and backspace (character code 8) through; setting Handled to true drops
            // any other key before the text box sees it.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        #region 控件数据邦定
        /// <summary>
        /// OnPropertyChanged pushes each control change into bufForDat as soon as the bound
        /// property changes, not when the control is validated. Formatting is turned off for every
        /// binding.
        /// </summary>
        private void bingDingTheControls()
        {
            tB_RxFreq.DataBindings.Add("Text", bufForDat, "RxFreq", false, DataSourceUpdateMode.OnPropertyChanged);
            tB_TxFreq.DataBindings.Add("Text", bufForDat, "TxFreq", false, DataSourceUpdateMode.OnPropertyChanged);

            cbB_RxPDCode.DataBindings.Add("Text", bufForDat, "RxCtsDcs", false, DataSourceUpdateMode.OnPropertyChanged);
            cbB_TxPDCode.DataBindings.Add("Text", bufForDat, "TxCtsDcs", false, DataSourceUpdateMode.OnPropertyChanged);

            cB_Compandor.DataBindings.Add("Checked", bufForDat, "Compandor", false, DataSourceUpdateMode.OnPropertyChanged);
            cB_FreqHop.DataBindings.Add("Checked", bufForDat, "Frequencyhopping", false, DataSourceUpdateMode.OnPropertyChanged);
            cB_Scramble.DataBindings.Add("Checked", bufForDat, "Scramble", false, DataSourceUpdateMode.OnPropertyChanged);
            cB_ScanAdd.DataBindings.Add("Checked", bufForDat, "SCANAdd", false, DataSourceUpdateMode.OnPropertyChanged);


            // These bindings store the list position, so loadData's upper limits match the item
            // counts in the designer: two for bandwidth and power, three for cbB_Shift and
            // cbB_BCLO, four for cbB_PTTID.
            cbB_Bandwidth.DataBindings.Add("SelectedIndex", bufForDat, "BandWide", false, DataSourceUpdateMode.OnPropertyChanged);
            cbB_TxPower.DataBindings.Add("SelectedIndex", bufForDat, "PowerMode", false, DataSourceUpdateMode.OnPropertyChanged);
            cbB_Shift.DataBindings.Add("SelectedIndex", bufForDat, "Shift", false, DataSourceUpdateMode.OnPropertyChanged);
            cbB_BCLO.DataBindings.Add("SelectedIndex", bufForDat, "Bclo", false, DataSourceUpdateMode.OnPropertyChanged);
            cB_Reverse.DataBindings.Add("Checked", bufForDat, "Reverse", false, DataSourceUpdateMode.OnPropertyChanged);
            cbB_PTTID.DataBindings.Add("SelectedIndex", bufForDat, "Pttidtype", false, DataSourceUpdateMode.OnPropertyChanged);
            tB_ShiftFreq.DataBindings.Add("Text", bufForDat, "ShiftFreq", false, DataSourceUpdateMode.OnPropertyChanged);
                    
        }
        #endregion

        /// <summary>
        /// Out-of-range stored values are reset before display, and the reset is also written back
        /// into freqModelDat, so opening the dialog alters the source even if Cancel is pressed.
        /// </summary>
        private void loadData()
        {
            // The frequency and tone strings are copied unchecked; only the numeric settings below
            // are range-checked.
            bufForDat.RxFreq = freqModelDat.RxFreq;              //接收频率
            bufForDat.TxFreq = freqModelDat.TxFreq;                //发射频率
            bufForDat.RxCtsDcs = freqModelDat.RxCtsDcs;                //接收亚音
            bufForDat.TxCtsDcs = freqModelDat.TxCtsDcs;                      //发射亚音
                    
            // Only values above 1 are reset to 0, which leaves the two states a check box can map
            // to.
            if (freqModelDat.Frequencyhopping > 1)
            {
                freqModelDat.Frequencyhopping = 0;
            }
            bufForDat.Frequencyhopping = freqModelDat.Frequencyhopping;//跳频
                    
            if (freqModelDat.Compandor > 1)
            {
                freqModelDat.Compandor = 0;
            }
            bufForDat.Compandor = freqModelDat.Compandor;          //压扩
                    
            if (freqModelDat.Scramble > 1)
            {
                freqModelDat.Scramble = 0;
            }
            bufForDat.Scramble = freqModelDat.Scramble;                //加扰
                    
                           
            if (freqModelDat.BandWide > 1)
            {
                freqModelDat.BandWide = 0;
            }
            bufForDat.BandWide = freqModelDat.BandWide;             //带宽
                    
            if (freqModelDat.PowerMode > 1)
            {
                freqModelDat.PowerMode = 0;
            }
            bufForDat.PowerMode = freqModelDat.PowerMode;              //发射功率
                    
            // An out-of-range offset direction becomes 1 rather than 0, unlike the other settings.
            if (freqModelDat.Shift > 2)
            {
                freqModelDat.Shift = 1;
            }
            bufForDat.Shift = freqModelDat.Shift;                      //收发频差
                    
            if (freqModelDat.Bclo > 2)
            {
                freqModelDat.Bclo = 0;
            }
            bufForDat.Bclo = freqModelDat.Bclo;                        //忙信道锁定
                    
            if (freqModelDat.Reverse > 1)
            {
                freqModelDat.Reverse = 0;
            }
            bufForDat.Reverse = freqModelDat.Reverse;                  //反频
                    
            // The type is clamped to 3, the last of cbB_PTTID's four items, instead of being reset
            // to 0.
            if (freqModelDat.Pttidtype > 3)
            {
                freqModelDat.Pttidtype = 3;
            }
            bufForDat.Pttidtype = freqModelDat.Pttidtype;

            if (freqModelDat.SCANAdd > 1)
            {
                freqModelDat.SCANAdd = 0;
            }
            // The offset text is not checked here; it is only checked when the offset box loses
            // focus.
            bufForDat.ShiftFreq = freqModelDat.ShiftFreq;              //收发频差带宽
            bufForDat.SCANAdd = freqModelDat.SCANAdd;
            // Together with ReadOnly in the designer, this keeps the user from typing a transmit
            // frequency. Its text is set by loadData2 and by the Leave handlers.
            tB_TxFreq.Enabled = false;
        }
        #region
        /// <summary>
        /// Each keystroke updates freqModelDat.RxFreq. txFreqdata parses that property, so later
        /// transmit computations use the current text even before OK is pressed.
        /// </summary>
        private void tB_RxFreq_TextChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            freqModelDat.RxFreq = tB_RxFreq.Text;

        }

        private void cbB_RxPDCode_TextChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            freqModelDat.RxCtsDcs = cbB_RxPDCode.Text;
        }

        private void cbB_TxPDCode_TextChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            freqModelDat.TxCtsDcs = cbB_TxPDCode.Text;
        }
        private void cbB_Bandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            // The combo box position is stored as the value, the same encoding the SelectedIndex
            // binding writes into bufForDat.
            freqModelDat.BandWide = cbB_Bandwidth.SelectedIndex;
        }

        private void cbB_TxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            freqModelDat.PowerMode = cbB_TxPower.SelectedIndex;
        }

        /// <summary>
        /// Shift is stored first because txFreqdata reads freqModelDat.Shift. The string it returns
        /// is not used here; the transmit box is refreshed by cbB_Shift_Leave.
        /// </summary>
        private void cbB_Shift_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            freqModelDat.Shift = cbB_Shift.SelectedIndex;
            txFreqdata();
            
        }
        private void tB_ShiftFreq_TextChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            // txFreqdata parses this property as the offset in MHz.
            freqModelDat.ShiftFreq = tB_ShiftFreq.Text;
        }


        private void cbB_PTTID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            freqModelDat.Pttidtype = cbB_PTTID.SelectedIndex;
        }

        private void tB_TxFreq_TextChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            // Text written by code, from tB_TxFreq_Leave or loadData2, reaches freqModelDat.TxFreq
            // through this handler.
            freqModelDat.TxFreq = tB_TxFreq.Text;
        }

        private void cbB_BCLO_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            freqModelDat.Bclo = cbB_BCLO.SelectedIndex;
        }
          
         /// <summary>
         /// The check box handlers map Checked to 1 and unchecked to 0, the only values loadData
         /// keeps for these settings.
         /// </summary>
         private void cB_Reverse_CheckedChanged(object sender, EventArgs e)
        {
             if (Initflg)
             {
                 return;
             }
            if(cB_Reverse.Checked == false)
            {
               freqModelDat.Reverse= 0;
            }
            else
            {
               freqModelDat.Reverse = 1;
            }
        }
         private void cB_Compandor_CheckedChanged(object sender, EventArgs e)
         {
             if (Initflg)
             {
                 return;
             }
             if (cB_Compandor.Checked == false)
             {
                 freqModelDat.Compandor = 0;
             }
             else
             {
                 freqModelDat.Compandor = 1;

             }
        }

         private void cB_Scramble_CheckedChanged(object sender, EventArgs e)
         {
             if (Initflg)
             {
                 return;
             }
             if(cB_Scramble.Checked == false)
             {
                 freqModelDat.Scramble = 0;
             }
             else
             {
                 freqModelDat.Scramble = 1;
             }
         }

         private void cB_FreqHop_CheckedChanged(object sender, EventArgs e)
        {
            if (Initflg)
            {
                return;
            }
            if(cB_FreqHop.Checked==false)
            {
                freqModelDat.Frequencyhopping = 0;
            }
            else
            {
                freqModelDat.Frequencyhopping = 1;
            }
         }

#endregion  

         private void cbB_RxPDCode_KeyPress(object sender, KeyPressEventArgs e)
         {
             if (cbB_RxPDCode.Text != null)
             {
                 if ((e.KeyChar < '0' || e.KeyChar > '9') &&
                     e.KeyChar != 8 && e.KeyChar != '.' &&
                     e.KeyChar != '\r' && e.KeyChar != 'D' &&
                     e.KeyChar != 'I' && e.KeyChar != 'N')
                 {
                     e.Handled = true;
                 }
             }
         }

         /// <summary>
         /// Same key filter as the receive tone box.
         /// </summary>
         private void cbB_TxPDCode_KeyPress(object sender, KeyPressEventArgs e)
         {
             if (cbB_TxPDCode.Text != null)
             {
                 if ((e.KeyChar < '0' || e.KeyChar > '9') &&
                     e.KeyChar != 8 && e.KeyChar != '.' &&
                     e.KeyChar != '\r' && e.KeyChar != 'D' &&
                     e.KeyChar != 'I' && e.KeyChar != 'N')
                 {
                     e.Handled = true;
                 }
             }
         }


         private void FormFrequencyModel_Load(object sender, EventArgs e)
         {
             // lang is set here, so any message shown before Load uses the default language.
             lang = FormMain.GetLang();
         }

         /// <summary>
         /// Swaps in a new live data object, runs loadData to reset out-of-range values and refill
         /// the buffer, then loadData2 writes the values into the controls directly.
         /// </summary>
         public void form_refresh(DataApplication data)
         {
             freqModelDat = data.dataFreqModel;
             loadData();
             loadData2();
         }
        
         /// <summary>
         /// The SelectedIndex assignments rely on loadData having run first, because a ComboBox
         /// throws ArgumentOutOfRangeException for an index beyond its items. Each assignment fires
         /// the matching change handler, which writes the same value back into freqModelDat. The
         /// check boxes are not set here.
         /// </summary>
         private void loadData2()
         {
             tB_TxFreq.Text = freqModelDat.TxFreq;
             tB_RxFreq.Text = freqModelDat.RxFreq;
             tB_ShiftFreq.Text = freqModelDat.ShiftFreq;
             cbB_Bandwidth.SelectedIndex = freqModelDat.BandWide;
             cbB_BCLO.SelectedIndex = freqModelDat.Bclo;
             cbB_PTTID.SelectedIndex = freqModelDat.Pttidtype;
             cbB_RxPDCode.Text = freqModelDat.RxCtsDcs;
             cbB_SCANAdd.SelectedIndex = freqModelDat.SCANAdd;
             // Setting the offset direction runs cbB_Shift_SelectedIndexChanged, which stores
             // Shift and calls txFreqdata.
             cbB_Shift.SelectedIndex = freqModelDat.Shift;
             cbB_TxPDCode.Text = freqModelDat.TxCtsDcs;
             cbB_TxPower.SelectedIndex = freqModelDat.PowerMode;


         }

         /// <summary>
         /// Steps: pick limits from the band, reject a second point, refresh the transmit box,
         /// parse, range-check, pad to nine characters, snap to the step, write back, and refresh
         /// the transmit box again.
         /// </summary>
         private void tB_RxFreq_Leave(object sender, EventArgs e)
         {
             if (Initflg)
             {
                 return;
             }

             string temp = tB_RxFreq.Text;
             bool decPointTag = false;
             bool fitTag = false;

             // Band 0 gives 400-480, 1 gives 136-174, 2 gives 200-260 and 3 gives 300-340 MHz.
             if (radioInfoDat.FrequencyBand == 0)
             {
                 theMinFreq = 400;       //默认值
                 theMaxFreq = 480;       //默认值
             }
             else if (radioInfoDat.FrequencyBand == 1)
             {
                 theMinFreq = 136;       //默认值
                 theMaxFreq = 174;       //默认值
             }
             else if (radioInfoDat.FrequencyBand == 2)
             {
                 theMinFreq = 200;       //默认值
                 theMaxFreq = 260;       //默认值
             }
             else if (radioInfoDat.FrequencyBand == 3)
             {
                 theMinFreq = 300;       //默认值
                 theMaxFreq = 340;       //默认值
             }

             //检查格式
             if (temp != "" && temp != null)
             {
                 // A second '.' shows a message, clears the box and returns before either transmit
                 // refresh.
                 foreach (Char t in temp)
                 {
                     if (t == '.')
                     {
                         if (decPointTag == false)
                         {
                             decPointTag = true;
                         }
                         else
                         {
                             if (lang == "Chinese")
                             {
                                 System.Windows.Forms.MessageBox.Show("请输入正确的频率!");
                                 tB_RxFreq.Text = "";
                             }
                             else
                             {
                                 System.Windows.Forms.MessageBox.Show("The Frequence's format is error！");
                                 tB_RxFreq.Text = "";
                             }
                             fitTag = false;
                             return;
                         }
                     }
                 }
                 // Transmit frequency is refreshed here from the stored receive value, and again at
                 // the end once this handler has rewritten the text.
                 tB_TxFreq.Text = txFreqdata();
                 // fitTag becomes true only for non-empty text with at most one point. Empty text
                 // skips straight to the final refresh, where txFreqdata fails to parse "" and
                 // clears the transmit box.
                 fitTag = true;
             }

             if (fitTag)
             {
                 double gFreq;
                 try
                 {
                     // Text that still fails to parse, such as "." alone, is replaced by the lower
                     // band limit. With band 1, for example, it becomes "136" and is later padded
                     // to "136.00000".
                     gFreq = double.Parse(temp);
                 }
                 catch
                 {
                     temp = theMinFreq.ToString();
                     gFreq = double.Parse(temp);
                 }

                 //超出范围
                 if (gFreq > theMaxFreq || gFreq < theMinFreq)
                 {
                     // When the value is out of range, clearing the box writes "" into
                     // freqModelDat.RxFreq through TextChanged, so the final txFreqdata call
                     // returns "" and blanks the transmit box too.
                     if (lang == "Chinese")
                     {
                         System.Windows.Forms.MessageBox.Show(
                             "超出频率范围!\n" + theMinFreq + " -- " + theMaxFreq + "MHz");
                         tB_RxFreq.Text = "";
                     }
                     else
                     {
                         System.Windows.Forms.MessageBox.Show(
                             "Out of the range!\n" + theMinFreq + " -- " + theMaxFreq + "MHz");
                         tB_RxFreq.Text = "";
                     }
                 }
                 else
                 {
                     //频率格式转换
                     if (temp.Length < 9)
                     {
                         // Pads to nine characters, putting the point at index 3 and zeros
                         // everywhere else: "450" becomes "450.00000" and "450.1" becomes
                         // "450.10000". This assumes a three-digit MHz part, as every band's
                         // limits have.
                         for (int theLength = temp.Length; theLength < 9; theLength++)
                         {
                             if (theLength == 3)
                             {
                                 temp = temp.Insert(theLength, ".");
                             }
                             else
                             {
                                 temp = temp.Insert(theLength, "0");
                             }
                         }
                     }

                     //按5/6.25频点限制
                     double theF = Math.Round(double.Parse(temp) * 100000);
                     // theF counts 10 Hz steps, so 625 is 6.25 kHz and 500 is 5 kHz. A value that
                     // is a multiple of either step stays as it is. Otherwise the step with the
                     // smaller remainder is chosen and the value is cut down to a multiple of it.
                     // Example: 450.0123 becomes 45001230, with remainders 605 and 230, so the
                     // step is 500 and the result is 90002 times 500, which is 45001000, or 450.01
                     // MHz.
                     if (theF % 625 != 0 && theF % 500 != 0)
                     {
                         short i_625 = (short)(theF % 625);
                         short i_500 = (short)(theF % 500);
                         short unit = 0;
                         if (i_625 < i_500)
                             unit = 625;
                         else
                             unit = 500;

                         // The integer cast truncates, so snapping always moves down to the lower
                         // step, never to the nearer one above.
                         int count = (int)(theF / unit);
                         theF = count * unit;
                         theF /= 100000;

                         // ToString drops trailing zeros, so the text is padded again: "450.01"
                         // becomes "450.01000".
                         temp = theF.ToString();
                         for (int theLength = temp.Length; theLength < 9; theLength++)
                         {
                             if (theLength == 3)
                             {
                                 temp = temp.Insert(theLength, ".");
                             }
                             else
                             {
                                 temp = temp.Insert(theLength, "0");
                             }
                         }
                     }
                     // Writing the text fires TextChanged, which stores the snapped value in
                     // freqModelDat.RxFreq and, through the binding, in bufForDat before the final
                     // transmit refresh.
                     tB_RxFreq.Text = temp;
                 }
             }
             // The transmit frequency follows the receive text as rewritten above.
             tB_TxFreq.Text = txFreqdata();
         }
         /// <summary>
         /// Copies all fifteen buffered settings into the live data. This is the only path by which
         /// bound edits reach freqModelDat.
         /// </summary>
         private void saveData()
         {
             freqModelDat.BandWide = bufForDat.BandWide;
             freqModelDat.Bclo = bufForDat.Bclo;
             freqModelDat.Compandor = bufForDat.Compandor;
             freqModelDat.Frequencyhopping = bufForDat.Frequencyhopping;
             freqModelDat.PowerMode = bufForDat.PowerMode;
             freqModelDat.Pttidtype = bufForDat.Pttidtype;
             freqModelDat.Reverse = bufForDat.Reverse;
             freqModelDat.RxCtsDcs = bufForDat.RxCtsDcs;
             freqModelDat.RxFreq = bufForDat.RxFreq;
             freqModelDat.SCANAdd = bufForDat.SCANAdd;
             freqModelDat.Scramble = bufForDat.Scramble;
             freqModelDat.Shift = bufForDat.Shift;
             freqModelDat.ShiftFreq = bufForDat.ShiftFreq;
             freqModelDat.TxCtsDcs = bufForDat.TxCtsDcs;
             freqModelDat.TxFreq = bufForDat.TxFreq;
         }

         /// <summary>
         /// Same steps as the receive field, but the limits are 0 to 80 MHz and the padding puts
         /// the point after the whole megahertz. Example: "5" becomes "5.0000000" and "10" becomes
         /// "10.000000".
         /// </summary>
         private void tB_ShiftFreq_Leave(object sender, EventArgs e)
         {
             if (Initflg)
             {
                 return;
             }

             string temp = tB_ShiftFreq.Text;
             bool decPointTag = false;
             bool fitTag = false;

             //检查格式
             if (temp != "" && temp != null)
             {
                 // A second '.' only shows a message; the typed text stays and the method returns
                 // without refreshing the transmit box.
                 foreach (Char t in temp)
                 {
                     if (t == '.')
                     {
                         if (decPointTag == false)
                         {
                             decPointTag = true;
                         }
                         else
                         {
                             if (lang == "Chinese")
                             {
                                 System.Windows.Forms.MessageBox.Show("请输入正确的频率!");
                             }
                             else
                             {
                                 System.Windows.Forms.MessageBox.Show("The Frequence's format is error！");
                             }
                             fitTag = false;
                             return;
                         }
                     }
                 }
                 fitTag = true;
             }

             if (fitTag)
             {
                 double gFreq;
                 try
                 {
                     gFreq = double.Parse(temp);
                 }
                 catch
                 {
                     temp = theMinFreq.ToString();
                     gFreq = double.Parse(temp);
                 }

                 //超出范围
                 if (gFreq > theMaxSFreq || gFreq < theMinSFreq)
                 {
                     // An out-of-range offset shows a message and returns, so the text is neither
                     // padded, snapped nor used for the transmit refresh.
                     if (lang == "Chinese")
                     {
                         System.Windows.Forms.MessageBox.Show(
                             "超出频率范围!\n" + theMinSFreq + " -- " + theMaxSFreq + "MHz");
                     }
                     else
                     {
                         System.Windows.Forms.MessageBox.Show(
                             "Out of the range!\n" + theMinSFreq + " -- " + theMaxSFreq + "MHz");
                     }
                     return;
                 }

                 //频率格式转换
                 if (temp.Length < 9)
                 {
                     // Unlike the receive box, the point is appended wherever the digits end, so
                     // the MHz part may have any length.
                     for (int theLength = temp.Length; theLength < 9; theLength++)
                     {
                         if (!temp.Contains("."))
                         {
                             temp = temp.Insert(theLength, ".");
                         }
                         else
                         {
                             temp = temp.Insert(theLength, "0");
                         }
                     }
                 }

                 //按5/6.25频点限制
                 double theF = Math.Round(double.Parse(temp) * 100000);
                 // Same snapping as the receive box. Example: "0.012" is padded to "0.0120000" and
                 // becomes 1200 steps; the remainders are 575 and 200, so the step is 500 and the
                 // count is 2, giving 1000, which is "0.01" and pads to "0.0100000".
                 if (theF % 625 != 0 && theF % 500 != 0)
                 {
                     short i_625 = (short)(theF % 625);
                     short i_500 = (short)(theF % 500);
                     short unit = 0;
                     if (i_625 < i_500)
                         unit = 625;
                     else
                         unit = 500;

                     int count = (int)(theF / unit);
                     theF = count * unit;
                     theF /= 100000;

                     temp = theF.ToString();
                     for (int theLength = temp.Length; theLength < 9; theLength++)
                     {
                         if (!temp.Contains("."))
                         {
                             temp = temp.Insert(theLength, ".");
                         }
                         else
                         {
                             temp = temp.Insert(theLength, "0");
                         }
                     }
                 }
                 // Writing the text fires TextChanged, so freqModelDat.ShiftFreq holds the snapped
                 // offset before txFreqdata reads it.
                 tB_ShiftFreq.Text = temp;
             }
             tB_TxFreq.Text = txFreqdata();
         }

         /// <summary>
         /// Same steps as the receive handler, except that the error messages leave the typed text
         /// in the box, and the transmit box is not recomputed from the offset.
         /// </summary>
         private void tB_TxFreq_Leave(object sender, EventArgs e)
         {
             if (Initflg)
             {
                 return;
             }

             string temp = tB_TxFreq.Text;
             bool decPointTag = false;
             bool fitTag = false;

             if (radioInfoDat.FrequencyBand == 0)
             {
                 theMinFreq = 400;       //默认值
                 theMaxFreq = 480;       //默认值
             }
             else if (radioInfoDat.FrequencyBand == 1)
             {
                 theMinFreq = 136;       //默认值
                 theMaxFreq = 174;       //默认值
             }
             else if (radioInfoDat.FrequencyBand == 2)
             {
                 theMinFreq = 200;       //默认值
                 theMaxFreq = 260;       //默认值
             }
             else if (radioInfoDat.FrequencyBand == 3)
             {
                 theMinFreq = 300;       //默认值
                 theMaxFreq = 340;       //默认值
             }



             //检查格式
             if (temp != "" && temp != null)
             {
                 foreach (Char t in temp)
                 {
                     if (t == '.')
                     {
                         if (decPointTag == false)
                         {
                             decPointTag = true;
                         }
                         else
                         {
                             if (lang == "Chinese")
                             {
                                 System.Windows.Forms.MessageBox.Show("请输入正确的频率!");
                             }
                             else
                             {
                                 System.Windows.Forms.MessageBox.Show("The Frequence's format is error！");
                             }
                             fitTag = false;
                             return;
                         }
                     }
                 }
                 fitTag = true;
             }

             if (fitTag)
             {
                 double gFreq;
                 try
                 {
                     gFreq = double.Parse(temp);
                 }
                 catch
                 {
                     temp = theMinFreq.ToString();
                     gFreq = double.Parse(temp);
                 }

                 //超出范围
                 if (gFreq > theMaxFreq || gFreq < theMinFreq)
                 {
                     if (lang == "Chinese")
                     {
                         System.Windows.Forms.MessageBox.Show(
                             "超出频率范围!\n" + theMinFreq + " -- " + theMaxFreq + "MHz");
                     }
                     else
                     {
                         System.Windows.Forms.MessageBox.Show(
                             "Out of the range!\n" + theMinFreq + " -- " + theMaxFreq + "MHz");
                     }
                 }
                 else
                 {
                     //频率格式转换
                     if (temp.Length < 9)
                     {
                         for (int theLength = temp.Length; theLength < 9; theLength++)
                         {
                             if (theLength == 3)
                             {
                                 temp = temp.Insert(theLength, ".");
                             }
                             else
                             {
                                 temp = temp.Insert(theLength, "0");
                             }
                         }
                     }
                 }

                 //按5/6.25频点限制
                 double theF = double.Parse(temp) * 100000;
                 if (theF % 625 != 0 && theF % 500 != 0)
                 {
                     short i_625 = (short)(theF % 625);
                     short i_500 = (short)(theF % 500);
                     short unit = 0;
                     if (i_625 < i_500)
                         unit = 625;
                     else
                         unit = 500;

                     int count = (int)(theF / unit);
                     theF = count * unit;
                     theF /= 100000;

                     temp = theF.ToString();
                     for (int theLength = temp.Length; theLength < 9; theLength++)
                     {
                         if (theLength == 3)
                         {
                             temp = temp.Insert(theLength, ".");
                         }
                         else
                         {
                             temp = temp.Insert(theLength, "0");
                         }
                     }
                 }
                 // Writing the text fires tB_TxFreq_TextChanged, which stores it in
                 // freqModelDat.TxFreq.
                 tB_TxFreq.Text = temp;
             }
         }
         
         /// <summary>
         /// Picking an item and editing the text both end up in RxCtsDcs; this handler covers the
         /// list pick.
         /// </summary>
         private void cbB_RxPDCode_SelectedIndexChanged(object sender, EventArgs e)
         {
             if (Initflg)
             {
                 return;
             }
             freqModelDat.RxCtsDcs = cbB_RxPDCode.Text;
         }

         private void cbB_TxPDCode_SelectedIndexChanged(object sender, EventArgs e)
         {
             if (Initflg)
             {
                 return;
             }
             freqModelDat.TxCtsDcs = cbB_TxPDCode.Text;
         }

         /// <summary>
         /// freqModelDat.SCANAdd is also written by cB_ScanAdd_CheckedChanged; of the two controls,
         /// only the check box is bound to bufForDat.
         /// </summary>
         private void cbB_SCANAdd_SelectedIndexChanged(object sender, EventArgs e)
         {
             if (Initflg)
             {
                 return;
             }
            
             freqModelDat.SCANAdd = cbB_SCANAdd.SelectedIndex;
         }

         /// <summary>
         /// Derives the transmit frequency from the stored receive frequency and offset as an MHz
         /// string with six decimals. Every caller assigns the result to tB_TxFreq.Text.
         /// </summary>
         public string txFreqdata()
         {

             uint bufTX = 0;
             string data = "";
             try
             {
                 double Fn = double.Parse(freqModelDat.RxFreq);
                 double Fn1 = double.Parse(freqModelDat.ShiftFreq);
                 double Fn2 = 0;

                 // Shift 0 keeps the receive frequency, 1 adds the offset and 2 subtracts it. Any
                 // other value leaves Fn2 at 0, so "0".Insert(3, ".") throws and the result is "".
                 if (freqModelDat.Shift == 1)
                 {
                     Fn2 = Fn + Fn1;
                 }
                 else if(freqModelDat.Shift == 2)
                 {
                     Fn2 = Fn - Fn1;
                 }
                 else if (freqModelDat.Shift == 0)
                 {
                     Fn2 = Fn;
                 }
                 // Converts to whole Hz and puts the point after three digits: 450 MHz plus a 5
                 // MHz offset gives 455000000, which becomes "455.000000".
                 bufTX = (uint)(Fn2 * 1000000);
                 data = bufTX.ToString().Insert(3, ".");
             }
             catch
             {
                 // A receive frequency or offset that fails to parse, including empty text, makes
                 // the result empty.
                 data = "";
             }
             return data;
         }

         private void cbB_Shift_Leave(object sender, EventArgs e)
         {
             // This has no Initflg check. It shows the transmit frequency once the offset
             // direction box loses focus, using the Shift value stored by the selection handler.
             tB_TxFreq.Text = txFreqdata();
         }

         private void cB_ScanAdd_CheckedChanged(object sender, EventArgs e)
         {
             if (Initflg)
             {
                 return;
             }
                // Maps the check box to 0 or 1, the two values loadData keeps for SCANAdd.
                if (cB_ScanAdd.Checked == false)
                {
                    freqModelDat.SCANAdd = 0;
                }
                else
                {
                    freqModelDat.SCANAdd = 1;

                }
         }

         private void tB_RxFreq_KeyDown(object sender, KeyEventArgs e)
         {
         }

         private void tB_ShiftFreq_KeyDown(object sender, KeyEventArgs e)
         {
         }

         private void tB_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
         {
             // Typed keys other than digits, backspace, '.' and Enter are dropped; the text can
             // still hold several points, which the Leave handler rejects.
             if ((e.KeyChar < '0' || e.KeyChar > '9') && 
                 e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '\r')
             {
                 e.Handled = true;
             }
             if(e.KeyChar == '\r')
             {
                 // Enter moves focus to the next control, which raises Leave and so runs the range
                 // check and snapping.
                 SendKeys.Send("{tab}");
             }
         }

         private void tB_ShiftFreq_KeyPress(object sender, KeyPressEventArgs e)
         {
             if ((e.KeyChar < '0' || e.KeyChar > '9') && 
                 e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '\r')
             {
                 e.Handled = true;
             }
             if (e.KeyChar == '\r')
             {
                 SendKeys.Send("{tab}");
             }
         }

         private void tB_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
         {
             // Same filter as the receive box, but Enter does not move focus.
             if ((e.KeyChar < '0' || e.KeyChar > '9') &&
                 e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '\r')
             {
                 e.Handled = true;
             }
         }
    }
}
