/*
 * Builds the per-row editing blocks of two settings panels at runtime, and handles choosing a
 * company logo. CreateAndFillFenmetiaData2 turns each ToolData row into a block in
 * pnlFenmetiaTools, and CreateAndFillMachineDataF2 does the same for each MachineData row in
 * pnlExcavators. Each block is a bold numbered heading, four label/textbox pairs and a delete
 * checkbox, with label texts read from column 1 of rows 0–5 of FenmetiaTable or CarrierTable. The
 * control arrays and the key arrays fenmetiaKeys/carrierKeys are parallel: index i in each refers
 * to the same data row. After the rows are built, the Add, Save and Delete buttons are moved below
 * the last block. The logo handler scales a chosen PNG to fit 210x90 and writes it as
 * companylogo.png under Setup2Reg.Vreports_path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LogBook
{
    partial class Setup2
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose (disposing true);
            // base.Dispose runs in both cases so the form still releases its own resources when
            // finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls for the fenmetia tools.
        /// </summary>
        private void CreateAndFillFenmetiaData2()
        {
            // Layout cursor: xPos is the heading column (15) or the label column (20), xPos2 is
            // the input column (244), and yPos moves down the panel. yPos is never reset inside
            // the loop, so blocks stack one under another.
            int fenmetiaNumberOfTools = 0;
            int xPos = 15;
            int yPos = 24;
            int xPos2 = 244;
            try
            {
                // With no tool rows nothing is created: the arrays keep their previous contents
                // and the buttons stay where they were.
                if (ToolData.Rows.Count > 0)
                {
                    fenmetiaNumberOfTools = ToolData.Rows.Count;

                    // A fresh array of each kind is allocated per call, sized to the row count, so
                    // index i in every array, including fenmetiaKeys, belongs to ToolData row i.
                    lbFenmetiaNum = new System.Windows.Forms.Label[fenmetiaNumberOfTools];
                    lbFenmetiaID = new System.Windows.Forms.Label[fenmetiaNumberOfTools];
                    txtFenmetiaID = new System.Windows.Forms.TextBox[fenmetiaNumberOfTools];
                    lbFenmetiaModel = new System.Windows.Forms.Label[fenmetiaNumberOfTools];
                    txtFenmetiaModel = new System.Windows.Forms.TextBox[fenmetiaNumberOfTools];
                    lbFenmetiaSerial = new System.Windows.Forms.Label[fenmetiaNumberOfTools];
                    txtFenmetiaSerial = new System.Windows.Forms.TextBox[fenmetiaNumberOfTools];
                    lbMXMserial = new System.Windows.Forms.Label[fenmetiaNumberOfTools];
                    txtMXMserial = new System.Windows.Forms.TextBox[fenmetiaNumberOfTools];
                    chkFenmetiaDel = new System.Windows.Forms.CheckBox[fenmetiaNumberOfTools];
                    fenmetiaKeys = new int[fenmetiaNumberOfTools];

                    for (int i = 0; i < fenmetiaNumberOfTools; i++)
                    {
                        // Each block's heading starts at the left edge (15) and is indented less
                        // than the field labels below it (20).
                        xPos = 15;

                        this.lbFenmetiaNum[i] = new System.Windows.Forms.Label();
                        this.lbFenmetiaID[i] = new System.Windows.Forms.Label();
                        this.txtFenmetiaID[i] = new System.Windows.Forms.TextBox();
                        this.lbFenmetiaModel[i] = new System.Windows.Forms.Label();
                        this.txtFenmetiaModel[i] = new System.Windows.Forms.TextBox();
                        this.lbFenmetiaSerial[i] = new System.Windows.Forms.Label();
                        this.txtFenmetiaSerial[i] = new System.Windows.Forms.TextBox();
                        this.lbMXMserial[i] = new System.Windows.Forms.Label();
                        this.txtMXMserial[i] = new System.Windows.Forms.TextBox();
                        this.chkFenmetiaDel[i] = new System.Windows.Forms.CheckBox();

                        #region abouts
                        // Every heading gets the same Name, as does every control of each other
                        // kind, so code must tell the blocks apart by array index, not by Name.
                        this.lbFenmetiaNum[i].Name = "lbFenmetiaNum";
                        this.lbFenmetiaNum[i].Left = xPos;
                        this.lbFenmetiaNum[i].Top = yPos;
                        // Heading text is the caption from FenmetiaTable row 0 followed by a
                        // 1-based block number, e.g. i = 2 gives the caption plus "3".
                        // FenmetiaTable must have at least six rows, since rows 0–5 are read for
                        // each block.
                        this.lbFenmetiaNum[i].Text = FenmetiaTable.Rows[0][1].ToString() + (i + 1).ToString();
                        this.lbFenmetiaNum[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Bold);

                        xPos = 20;
                        // Each field line is 24 pixels below the previous one; the label sits at x
                        // 20 and its textbox at x 244 on the same Top.
                        yPos += 24;

                        this.lbFenmetiaID[i].Name = "lbFenmetiaID";
                        this.lbFenmetiaID[i].Left = xPos;
                        this.lbFenmetiaID[i].Top = yPos;
                        this.lbFenmetiaID[i].Text = FenmetiaTable.Rows[1][1].ToString();
                        this.lbFenmetiaID[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);

                        this.txtFenmetiaID[i].Name = "txtFenmetiaID";
                        this.txtFenmetiaID[i].Left =xPos2;
                        this.txtFenmetiaID[i].Top = yPos;
                        this.txtFenmetiaID[i].Width = 279;
                        this.txtFenmetiaID[i].Height = 22;
                        this.txtFenmetiaID[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        // The first textbox shows the toolName column; the row's key is stored
                        // separately so edits to the text do not change which record the block
                        // refers to.
                        this.txtFenmetiaID[i].Text = ToolData.Rows[i]["toolName"].ToString();
                        // Int32.Parse throws FormatException if toolInd is not an integer; a
                        // DBNull value becomes an empty string and fails the same way. That stops
                        // the loop part-way and is rethrown by the catch below.
                        fenmetiaKeys[i] = Int32.Parse(ToolData.Rows[i]["toolInd"].ToString());

                        xPos = 20;
                        yPos += 24;

                        this.lbFenmetiaModel[i].Name = "lbFenmetiaModel";
                        this.lbFenmetiaModel[i].Left = xPos;
                        this.lbFenmetiaModel[i].Top = yPos;
                        this.lbFenmetiaModel[i].Text = FenmetiaTable.Rows[2][1].ToString();
                        this.lbFenmetiaModel[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);


                        this.txtFenmetiaModel[i].Name = "txtFenmetiaModel";
                        this.txtFenmetiaModel[i].Left = xPos2;
                        this.txtFenmetiaModel[i].Top = yPos;
                        this.txtFenmetiaModel[i].Width = 279;
                        this.txtFenmetiaModel[i].Height = 22;
                        this.txtFenmetiaModel[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        // The model textbox shows the toolModel column of the same row i.
                        this.txtFenmetiaModel[i].Text = ToolData.Rows[i]["toolModel"].ToString();

                        xPos = 20;
                        yPos += 24;

                        this.lbFenmetiaSerial[i].Name = "lbFenmetiaSerial";
                        this.lbFenmetiaSerial[i].Left = xPos;
                        this.lbFenmetiaSerial[i].Top = yPos;
                        this.lbFenmetiaSerial[i].Text = FenmetiaTable.Rows[3][1].ToString();
                        this.lbFenmetiaSerial[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);


                        this.txtFenmetiaSerial[i].Name = "txtFenmetiaSerial";
                        this.txtFenmetiaSerial[i].Left = xPos2;
                        this.txtFenmetiaSerial[i].Top = yPos;
                        this.txtFenmetiaSerial[i].Width = 279;
                        this.txtFenmetiaSerial[i].Height = 22;
                        this.txtFenmetiaSerial[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        // The textbox under the FenmetiaTable row 3 caption is filled from the
                        // toolYear column.
                        this.txtFenmetiaSerial[i].Text = ToolData.Rows[i]["toolYear"].ToString();

                        xPos = 20;
                        yPos += 24;

                        this.lbMXMserial[i].Name = "lbMXMserial";
                        this.lbMXMserial[i].Left = xPos;
                        this.lbMXMserial[i].Top = yPos;
                        this.lbMXMserial[i].Text = FenmetiaTable.Rows[4][1].ToString();
                        this.lbMXMserial[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);


                        this.txtMXMserial[i].Name = "txtMXMserial";
                        this.txtMXMserial[i].Left = xPos2;
                        this.txtMXMserial[i].Top = yPos;
                        this.txtMXMserial[i].Width = 279;
                        this.txtMXMserial[i].Height = 22;
                        this.txtMXMserial[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        // The textbox under the FenmetiaTable row 4 caption is filled from the
                        // toolID column.
                        this.txtMXMserial[i].Text = ToolData.Rows[i]["toolID"].ToString();

                        
                        xPos = 20;
                        yPos += 24;

                        this.chkFenmetiaDel[i].Name = "chkFenmetiaDel";
                        this.chkFenmetiaDel[i].Left =xPos2;
                        this.chkFenmetiaDel[i].Top = yPos;
                        this.chkFenmetiaDel[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        this.chkFenmetiaDel[i].Text = FenmetiaTable.Rows[5][1].ToString();
                        this.chkFenmetiaDel[i].Width = 279;
                        this.chkFenmetiaDel[i].Height = 22;
                        // Delete checkboxes always start unchecked when the blocks are rebuilt, so
                        // no row is marked for deletion until the user ticks it.
                        this.chkFenmetiaDel[i].Checked = false;

                        // Controls are added to the panel only after they are fully positioned and
                        // filled, one block at a time.
                        this.pnlFenmetiaTools.Controls.Add(this.lbFenmetiaNum[i]);
                        this.pnlFenmetiaTools.Controls.Add(this.lbFenmetiaID[i]);
                        this.pnlFenmetiaTools.Controls.Add(this.txtFenmetiaID[i]);
                        this.pnlFenmetiaTools.Controls.Add(this.lbFenmetiaModel[i]);
                        this.pnlFenmetiaTools.Controls.Add(this.txtFenmetiaModel[i]);
                        this.pnlFenmetiaTools.Controls.Add(this.lbFenmetiaSerial[i]);
                        this.pnlFenmetiaTools.Controls.Add(this.txtFenmetiaSerial[i]);
                        this.pnlFenmetiaTools.Controls.Add(this.lbMXMserial[i]);
                        this.pnlFenmetiaTools.Controls.Add(this.txtMXMserial[i]);
                        this.pnlFenmetiaTools.Controls.Add(this.chkFenmetiaDel[i]);
                       
                        // A 30-pixel gap separates blocks, so one block uses 150 pixels in total:
                        // the first heading is at 24, its checkbox at 144 and the next heading at
                        // 174.
                        yPos += 30;

                        #endregion
                    }

                    // After N blocks yPos is 24 + 150·N, e.g. 324 for two rows, so the buttons sit
                    // in one row below the last block: Delete at 205, Add at 314, Save at 423.
                    this.btnAttachmentoolAdd.Left = 314;
                    this.btnAttachmentoolAdd.Top = yPos;
                    this.btnAttachmentoolSave.Left = 423;
                    this.btnAttachmentoolSave.Top = yPos;
                    this.btnAttachmentoolDelete.Left = 205;
                    this.btnAttachmentoolDelete.Top = yPos;

                    // Refresh repaints the panel at once so the new blocks and moved buttons
                    // appear together.
                    this.pnlFenmetiaTools.Refresh();
                }
            }
            catch (Exception outeheherro)
            {
                // Callers receive a plain Exception carrying only the original message, not the
                // original exception type.
                throw new Exception(outeheherro.Message);
            }
        }

        /// <summary>
        /// Creates and populates the control arrays holding the controls.
        /// </summary>
        private void CreateAndFillMachineDataF2()
        {
            // Same layout scheme as the tool blocks: 150 pixels per block, headings at x 15,
            // labels at x 20, inputs at x 244.
            int numberOfMachines = 0;
            int xPos = 15;
            int yPos = 24;
            int xPos2 = 244;

            try
            {
                // With no machine rows nothing is created and the existing arrays and button
                // positions are kept.
                if (MachineData.Rows.Count > 0)
                {
                    numberOfMachines = MachineData.Rows.Count;

                    // Arrays are sized to MachineData.Rows.Count and indexed together with
                    // carrierKeys, so block i edits MachineData row i.
                    lbCarrierNum = new System.Windows.Forms.Label[numberOfMachines];
                    lbCarrierID = new System.Windows.Forms.Label[numberOfMachines];
                    txtCarrierID = new System.Windows.Forms.TextBox[numberOfMachines];
                    lbCarrierBrand = new System.Windows.Forms.Label[numberOfMachines];
                    txtCarrierBrand = new System.Windows.Forms.TextBox[numberOfMachines];
                    lbCarrierModel = new System.Windows.Forms.Label[numberOfMachines];
                    txtCarrierModel = new System.Windows.Forms.TextBox[numberOfMachines];
                    lbEXMserial = new System.Windows.Forms.Label[numberOfMachines];
                    txtEXMserial = new System.Windows.Forms.TextBox[numberOfMachines];
                    chkCarrierDel = new System.Windows.Forms.CheckBox[numberOfMachines];
                    carrierKeys = new Int32[numberOfMachines];

                    for (int i = 0; i < numberOfMachines; i++)
                    {
                        xPos = 15;

                        this.lbCarrierNum[i] = new System.Windows.Forms.Label();
                        this.lbCarrierID[i] = new System.Windows.Forms.Label();
                        this.txtCarrierID[i] = new System.Windows.Forms.TextBox();
                        this.lbCarrierBrand[i] = new System.Windows.Forms.Label();
                        this.txtCarrierBrand[i] = new System.Windows.Forms.TextBox();
                        this.lbCarrierModel[i] = new System.Windows.Forms.Label();
                        this.txtCarrierModel[i] = new System.Windows.Forms.TextBox();
                        this.lbEXMserial[i] = new System.Windows.Forms.Label();
                        this.txtEXMserial[i] = new System.Windows.Forms.TextBox();
                        this.chkCarrierDel[i] = new System.Windows.Forms.CheckBox();

                        #region abouts
                        this.lbCarrierNum[i].Name = "lbCarrierNum";
                        this.lbCarrierNum[i].Left = xPos;
                        this.lbCarrierNum[i].Top = yPos;
                        // Heading is the CarrierTable row 0 caption plus the 1-based machine
                        // number, e.g. the first machine gets the caption plus "1"; CarrierTable
                        // rows 0–5 must exist.
                        this.lbCarrierNum[i].Text = CarrierTable.Rows[0][1].ToString() + (i + 1).ToString();
                        this.lbCarrierNum[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Bold);

                        xPos = 20;
                        yPos += 24;

                        this.lbCarrierID[i].Name = "lbCarrierID";
                        this.lbCarrierID[i].Left = xPos;
                        this.lbCarrierID[i].Top = yPos;
                        this.lbCarrierID[i].Text = CarrierTable.Rows[1][1].ToString();
                        this.lbCarrierID[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);

                        this.txtCarrierID[i].Name = "txtCarrierID";
                        this.txtCarrierID[i].Left = xPos2;
                        this.txtCarrierID[i].Top = yPos;
                        this.txtCarrierID[i].Width = 279;
                        this.txtCarrierID[i].Height = 22;
                        this.txtCarrierID[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        // The first textbox shows machineName.
                        this.txtCarrierID[i].Text = MachineData.Rows[i]["machineName"].ToString();
                        // machineInd must parse as an integer; otherwise FormatException aborts
                        // the build and is rethrown below.
                        carrierKeys[i] = Int32.Parse(MachineData.Rows[i]["machineInd"].ToString());

                        xPos = 20; ;
                        yPos += 24;

                        this.lbCarrierBrand[i].Name = "lbCarrierBrand";
                        this.lbCarrierBrand[i].Left = xPos;
                        this.lbCarrierBrand[i].Top = yPos;
                        this.lbCarrierBrand[i].Text = CarrierTable.Rows[2][1].ToString();
                        this.lbCarrierBrand[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);

                        this.txtCarrierBrand[i].Name = "txtCarrierBrand";
                        this.txtCarrierBrand[i].Left = xPos2;
                        this.txtCarrierBrand[i].Top = yPos;
                        this.txtCarrierBrand[i].Width = 279;
                        this.txtCarrierBrand[i].Height = 22;
                        this.txtCarrierBrand[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        // The textbox under the CarrierTable row 2 caption is filled from the
                        // machineYear column.
                        this.txtCarrierBrand[i].Text = MachineData.Rows[i]["machineYear"].ToString();

                        xPos = 20; ;
                        yPos += 24;

                        this.lbCarrierModel[i].Name = "lbCarrierModel";
                        this.lbCarrierModel[i].Left = xPos;
                        this.lbCarrierModel[i].Top = yPos;
                        this.lbCarrierModel[i].Text = CarrierTable.Rows[3][1].ToString();
                        this.lbCarrierModel[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);

                        this.txtCarrierModel[i].Name = "txtCarrierModel";
                        this.txtCarrierModel[i].Left = xPos2;
                        this.txtCarrierModel[i].Top = yPos;
                        this.txtCarrierModel[i].Width = 279;
                        this.txtCarrierModel[i].Height = 22;
                        this.txtCarrierModel[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        // The textbox under the CarrierTable row 3 caption shows machineModel.
                        this.txtCarrierModel[i].Text = MachineData.Rows[i]["machineModel"].ToString();

                        xPos = 20;
                        yPos += 24;

                        this.lbEXMserial[i].Name = "lbEXMserial";
                        this.lbEXMserial[i].Left = xPos;
                        this.lbEXMserial[i].Top = yPos;
                        this.lbEXMserial[i].Text = CarrierTable.Rows[4][1].ToString();
                        this.lbEXMserial[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);


                        this.txtEXMserial[i].Name = "txtEXMserial";
                        this.txtEXMserial[i].Left = xPos2;
                        this.txtEXMserial[i].Top = yPos;
                        this.txtEXMserial[i].Width = 279;
                        this.txtEXMserial[i].Height = 22;
                        this.txtEXMserial[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        // The textbox under the CarrierTable row 4 caption shows machineID.
                        this.txtEXMserial[i].Text = MachineData.Rows[i]["machineID"].ToString();

                        xPos = 20;
                        yPos += 24;

                        this.chkCarrierDel[i].Name = "chkCarrierDel";
                        this.chkCarrierDel[i].Left = xPos2;
                        this.chkCarrierDel[i].Top = yPos;
                        this.chkCarrierDel[i].Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular);
                        this.chkCarrierDel[i].Text = CarrierTable.Rows[5][1].ToString();
                        this.chkCarrierDel[i].Width = 279;
                        this.chkCarrierDel[i].Height = 22;
                        // Machine delete checkboxes also start unchecked on every rebuild.
                        this.chkCarrierDel[i].Checked = false;

                        this.pnlExcavators.Controls.Add(this.lbCarrierNum[i]);
                        this.pnlExcavators.Controls.Add(this.lbCarrierID[i]);
                        this.pnlExcavators.Controls.Add(this.txtCarrierID[i]);
                        this.pnlExcavators.Controls.Add(this.lbCarrierBrand[i]);
                        this.pnlExcavators.Controls.Add(this.txtCarrierBrand[i]);
                        this.pnlExcavators.Controls.Add(this.lbCarrierModel[i]);
                        this.pnlExcavators.Controls.Add(this.txtCarrierModel[i]);
                        this.pnlExcavators.Controls.Add(this.lbEXMserial[i]);
                        this.pnlExcavators.Controls.Add(this.txtEXMserial[i]);
                        this.pnlExcavators.Controls.Add(this.chkCarrierDel[i]);
                       
                        // Same 30-pixel gap between blocks as for tools, so two machines leave
                        // yPos at 324.
                        yPos += 30;

                        #endregion
                    }

                    // Excavator buttons take the same row below the blocks as the tool buttons:
                    // Delete 205, Add 314, Save 423.
                    this.btnExcavatorAdd.Left = 314;
                    this.btnExcavatorAdd.Top = yPos;
                    this.btnExcavatorSave.Left = 423;
                    this.btnExcavatorSave.Top = yPos;
                    this.btnExcavatorDelete.Left = 205;
                    this.btnExcavatorDelete.Top = yPos;

                    this.pnlExcavators.Refresh();
                }
            }
            catch (Exception se)
            {
                // The original exception is replaced by a new Exception with the same message.
                throw new Exception(se.Message);
            }
        }

        /// <summary>
        /// Lets the user pick a PNG, scales it to fit a 210x90 box and writes it as companylogo.png
        /// in the reports folder; cancelling the dialog changes nothing.
        /// </summary>
        private void BtnAddCompanyLogoClick(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The filter shows only files with the .png extension in the dialog.
            openFileDialog1.Filter = "PNG(*.PNG)|*.png";
            try
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // Target bounding box; resizeImageR keeps the aspect ratio, so only one side
                    // normally reaches this size.
                    Size sizePNG = new Size(210, 90);
                    // The loaded picture is replaced in logo by its scaled copy on the next line,
                    // so logo holds the resized image afterwards.
                    logo = Image.FromFile(openFileDialog1.FileName);                  
                    logo = resizeImageR(logo, sizePNG);
                    // through a managed stream: Mono hands a path given to Image.Save to native code, past MONO_IOMAP
                    using (System.IO.FileStream logoFile = new System.IO.FileStream(Setup2Reg.Vreports_path + "companylogo.png", System.IO.FileMode.Create))
                    {
                        // Saved in PNG format regardless of how the source was encoded.
                        logo.Save(logoFile, System.Drawing.Imaging.ImageFormat.Png);
                    }
                }
            }
            catch (Exception outeheheee)
            {
                throw new Exception(outeheheee.Message);
            }
        }



        /// <summary>
        /// Scales an image by one factor so it fits inside size while keeping its aspect ratio. The
        /// smaller of the width and height ratios is used: for a 420x100 source and 210x90, the
        /// ratios are 0.5 and 0.9, giving 210x50. Small images are enlarged too: 100x100 gives
        /// ratios 2.1 and 0.9, giving 90x90. Sizes are truncated by the int casts, so a 10000x10
        /// source gives 210x0, and new Bitmap then throws ArgumentException.
        /// </summary>
        private static Image resizeImageR(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            // If both ratios are equal, the width ratio is used; the result is the same.
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
            }
            else
            {
                nPercent = nPercentW;
            }

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            // The new bitmap is owned by the caller; the source image is not disposed here.
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            // High-quality bicubic sampling is used when drawing the source into the smaller or
            // larger bitmap.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            // The Graphics object is disposed before returning, so the bitmap is no longer being
            // drawn on when the caller uses it.
            g.Dispose();
            return (Image)b;
        }

        /// <summary>
        /// Stretches the image to exactly size without keeping the aspect ratio, returning a new
        /// Bitmap.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }
        /// <summary>
        /// Gaining keyboard focus calls panelButtonActions with the same arguments as mouse hover,
        /// so both give the same effect.
        /// </summary>
        private void BtnAddCompanyLogoEnter(object sender, EventArgs e)
        {
            panelButtonActions(1, 2, 1);
        }

        private void BtnAddCompanyLogoLeave(object sender, EventArgs e)
        {
            // Losing focus uses the same call as the mouse leaving; only the third argument (2
            // instead of 1) differs from the enter handlers.
            panelButtonActions(1, 2, 2);
        }

        private void BtnAddCompanyLogoMouseEnter(object sender, EventArgs e)
        {
            // Mouse hover passes the same arguments as keyboard focus.
            panelButtonActions(1, 2, 1);
        }

        private void BtnAddCompanyLogoMouseLeave(object sender, EventArgs e)
        {
            // Mouse leave passes the same arguments as losing focus.
            panelButtonActions(1, 2, 2);
        }
    }

}
