/*
 * Builds an ISO 20022 pain.001.001.02 credit-transfer XML document from the rows of a DevExpress
 * grid and saves it under a year/month folder. WriteXML writes the group header and one
 * payment-information block with fixed debtor details. It then walks the grid rows, taking either
 * the selected or the unselected ones, and calls CreateVirementNode once per row to append a
 * transaction under that block. Selected rows go to a numbered "Partie N.xml" file. Unselected
 * rows go to "Reste.xml" in a path with "Output" replaced by "Input". The caller supplies the
 * control sum, while the transaction count is derived from the grid selection.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;


namespace BrariTia.Winform.Managers.Paie
{
    /// <summary>
    /// Generation of SEPA XML files containing wire transfers 
    /// Merge or split XML file is supported
    /// </summary>
    public static class SepaManager
    {
        /// <summary>
        /// Keep only uppercase and space
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string GetUpperText(string input)
        {
            // Each regex match is a run of A-Z letters followed by one space or by the end of
            // input. For "DUPONT Jean MARIE" the matches are "DUPONT ", " " and "MARIE", giving
            // "DUPONT  MARIE" with two spaces, because the space after a dropped lowercase word is
            // matched on its own. A null input makes Regex.Matches throw.
            string upperText = "";

            foreach (Match match in Regex.Matches(input, @"[A-Z]*(?: |$)"))
            {
                upperText += match.Value;
            }

            // Only the trailing space of the last match is removed; a leading space or doubled
            // inner spaces stay in the result.
            return upperText.TrimEnd();
        }

        /// <summary>
        /// Write the transfers of the selected (or unselected) rows into the monthly output folder
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static string WriteXML(GridView gridView, decimal sumAmt, bool selectedRows, int year, int month)
        {
            // The caller computes sumAmt and it is written unchanged into CtrlSum. The method does
            // not check it against the amounts of the rows it writes.
            XmlDocument xmldoc = new XmlDocument();
            string documentNamespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.02";

            // On a new document Item(0) is null, so InsertBefore appends the declaration and it
            // becomes the first child.
            xmldoc.InsertBefore(xmldoc.CreateProcessingInstruction("xml", "version='1.0' encoding='UTF-8'"),
            xmldoc.ChildNodes.Item(0));

            //expressing your user namespace as an empty xmlns declaration
            XmlNode RootNode = xmldoc.CreateNode(XmlNodeType.Element, "Document", documentNamespace);
            xmldoc.AppendChild(RootNode);

            // Everything that follows nests under this element: first GrpHdr, then PmtInf.
            // AppendChild order is the element order in the saved file.
            XmlNode CstmrCdtTrfInitn = xmldoc.CreateNode(XmlNodeType.Element, "pain.001.001.02", null);
            RootNode.AppendChild(CstmrCdtTrfInitn);

            XmlNode GrpHeader = xmldoc.CreateNode(XmlNodeType.Element, "GrpHdr", null);
            CstmrCdtTrfInitn.AppendChild(GrpHeader);

            XmlNode MessageId = xmldoc.CreateNode(XmlNodeType.Element, "MsgId", null);
            MessageId.InnerText = "SAMPLECOMPANY-000000-112019085541"; //MsgId Must be the repetitive filecode in EDCNOM
            GrpHeader.AppendChild(MessageId);

            XmlNode CreationDateTime = xmldoc.CreateNode(XmlNodeType.Element, "CreDtTm", null);
            // Local time without a UTC offset, in 24-hour form.
            CreationDateTime.InnerText = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            GrpHeader.AppendChild(CreationDateTime);

            XmlNode NumTrans = xmldoc.CreateNode(XmlNodeType.Element, "NbOfTxs", null);
            // This count must equal the number of CdtTrfTxInf nodes the loop below writes. For
            // example, with 10 data rows and 3 selected it is "3" for selected rows and "7"
            // otherwise.
            if (selectedRows)
                NumTrans.InnerText = (gridView.SelectedRowsCount).ToString();
            else
                NumTrans.InnerText = (gridView.DataRowCount - gridView.SelectedRowsCount).ToString();
            GrpHeader.AppendChild(NumTrans);

            XmlNode sumOfAmts = xmldoc.CreateNode(XmlNodeType.Element, "CtrlSum", null);
            // The en-GB culture forces a dot decimal separator whatever the machine culture is.
            // With the default format 1234.5m becomes "1234.5", with no grouping.
            sumOfAmts.InnerText = sumAmt.ToString(CultureInfo.CreateSpecificCulture("en-GB"));
            GrpHeader.AppendChild(sumOfAmts);

            XmlNode Grpgn = xmldoc.CreateNode(XmlNodeType.Element, "Grpg", null);
            Grpgn.InnerText = "MIXD";
            GrpHeader.AppendChild(Grpgn);

            XmlNode InitPty = xmldoc.CreateNode(XmlNodeType.Element, "InitgPty", null);
            GrpHeader.AppendChild(InitPty);

            XmlNode nm = xmldoc.CreateNode(XmlNodeType.Element, "Nm", null);
            nm.InnerText = "SAMPLE COMPANY";
            InitPty.AppendChild(nm);

            XmlNode Id2 = xmldoc.CreateNode(XmlNodeType.Element, "Id", null);
            XmlNode OrgId = xmldoc.CreateNode(XmlNodeType.Element, "OrgId", null);
            XmlNode PrtryId = xmldoc.CreateNode(XmlNodeType.Element, "PrtryId", null);
            XmlNode Id3 = xmldoc.CreateNode(XmlNodeType.Element, "Id", null);

            // The initiating party is identified only through a proprietary Id holding this fixed
            // text.
            Id3.InnerText = "SEPA";
            PrtryId.AppendChild(Id3);
            OrgId.AppendChild(PrtryId);
            Id2.AppendChild(OrgId);
            InitPty.AppendChild(Id2);

            // PmtInf is attached before it is filled. Its children appear in the order appended
            // here, and the transaction nodes from the loop come after DbtrAgt.
            XmlNode PmtInf = xmldoc.CreateNode(XmlNodeType.Element, "PmtInf", null);

            CstmrCdtTrfInitn.AppendChild(PmtInf);

            XmlNode PmtId = xmldoc.CreateNode(XmlNodeType.Element, "PmtInfId", null); //PmtInfId Must be identic to EDCNOM Filecode cell
            PmtId.InnerText = "SAMPLECOMPANY-112019085541";
            PmtInf.AppendChild(PmtId);



            XmlNode PmtMtd = xmldoc.CreateNode(XmlNodeType.Element, "PmtMtd", null);
            PmtMtd.InnerText = "TRF";
            PmtInf.AppendChild(PmtMtd);

            XmlNode PmtTpInf = xmldoc.CreateNode(XmlNodeType.Element, "PmtTpInf", null);
            XmlNode SvcLvl = xmldoc.CreateNode(XmlNodeType.Element, "SvcLvl", null);
            XmlNode SvcLvlCd = xmldoc.CreateNode(XmlNodeType.Element, "Cd", null);
            SvcLvlCd.InnerText = "SEPA";

            SvcLvl.AppendChild(SvcLvlCd);
            PmtTpInf.AppendChild(SvcLvl);
            PmtInf.AppendChild(PmtTpInf);

            XmlNode ReqExtDt = xmldoc.CreateNode(XmlNodeType.Element, "ReqdExctnDt", null);
            // The requested execution date is the generation day, so the transfers are asked for
            // the same day the file is built.
            ReqExtDt.InnerText = DateTime.Now.ToString("yyyy-MM-dd");
            PmtInf.AppendChild(ReqExtDt);

            XmlNode Dbtr = xmldoc.CreateNode(XmlNodeType.Element, "Dbtr", null);
            XmlNode Dbtrnm = xmldoc.CreateNode(XmlNodeType.Element, "Nm", null);
            Dbtrnm.InnerText = "SAMPLE COMPANY";
            Dbtr.AppendChild(Dbtrnm);
            PmtInf.AppendChild(Dbtr);

            XmlNode DbtrAcct = xmldoc.CreateNode(XmlNodeType.Element, "DbtrAcct", null);
            XmlNode Id = xmldoc.CreateNode(XmlNodeType.Element, "Id", null);
            XmlNode iban = xmldoc.CreateNode(XmlNodeType.Element, "IBAN", null);
            iban.InnerText = "FR0000000000000000000000000";
            Id.AppendChild(iban);
            DbtrAcct.AppendChild(Id);
            PmtInf.AppendChild(DbtrAcct);

            XmlNode DbtrAgt = xmldoc.CreateNode(XmlNodeType.Element, "DbtrAgt", null);
            XmlNode FinInstnId = xmldoc.CreateNode(XmlNodeType.Element, "FinInstnId", null);
            XmlNode BIC = xmldoc.CreateNode(XmlNodeType.Element, "BIC", null);
            BIC.InnerText = "CRLYFRPP";
            FinInstnId.AppendChild(BIC);
            DbtrAgt.AppendChild(FinInstnId);
            PmtInf.AppendChild(DbtrAgt);

             // Row handles run from 0 to DataRowCount - 1, and each row is written or skipped
             // depending on its selection state. All six columns must hold non-null values, since
             // ToString on a null cell throws before any file is saved.
             for ( var i = 0; i < gridView.DataRowCount; i++)
            {
                if (selectedRows )
                {
                    if (gridView.IsRowSelected(i))
                    {
                        var endToEndId = gridView.GetRowCellValue(i, "Reference").ToString();
                        var instdAmt = gridView.GetRowCellValue(i, "Montant").ToString();
                        var bic = gridView.GetRowCellValue(i, "BIC").ToString();
                        var nom = gridView.GetRowCellValue(i, "Employe").ToString();
                        var ibanCompte = gridView.GetRowCellValue(i, "IBAN").ToString();
                        var ustrd = gridView.GetRowCellValue(i, "Libelle").ToString();
                        CreateVirementNode(endToEndId, instdAmt, bic, nom, ibanCompte, ustrd, xmldoc, PmtInf);
                    }
                }
                else
                {
                    if(!gridView.IsRowSelected(i))
                    {
                        var endToEndId = gridView.GetRowCellValue(i, "Reference").ToString();
                        var instdAmt = gridView.GetRowCellValue(i, "Montant").ToString();
                        var bic = gridView.GetRowCellValue(i, "BIC").ToString();
                        var nom = gridView.GetRowCellValue(i, "Employe").ToString();
                        var ibanCompte = gridView.GetRowCellValue(i, "IBAN").ToString();
                        var ustrd = gridView.GetRowCellValue(i, "Libelle").ToString();
                        CreateVirementNode(endToEndId, instdAmt, bic, nom, ibanCompte, ustrd, xmldoc, PmtInf);
                    }
                }
            }

            // The trailing slash lets a file name be appended directly to the formatted folder
            // path.
            string outputFolder = "{0}/{1}/{2}/";
            string sepaOutputFolder = ConfigurationManager.AppSettings["SepaOutputFolder"];
            string formatedMonth;
            // The month is zero-padded to two digits, so 3 becomes "03" and 11 stays "11".
            if (month >= 10)
                formatedMonth = month.ToString();
            else
                formatedMonth = "0" + month.ToString();

            outputFolder = String.Format(outputFolder, sepaOutputFolder, year, formatedMonth);

            // The folder must already exist, or GetFiles throws and nothing is saved. Every file
            // in it counts, so with 2 files already present the next name is "Partie 3.xml".
            var nbFiles = Directory.GetFiles(outputFolder).Length;

            if (selectedRows)
                outputFolder += String.Format("Partie {0}.xml", nbFiles + 1);
            else
            {
                // The remainder file always has the same name, so a later run saves over an
                // earlier Reste.xml.
                outputFolder += String.Format("Reste.xml");
                // Replace is case-sensitive and acts on the whole path, including the configured
                // base folder, replacing every "Output" occurrence.
                outputFolder = outputFolder.Replace("Output", "Input");
            }

            // Save writes to the path built above, replacing any existing file with that name.
            xmldoc.Save(outputFolder); 
            // The returned value is the full path of the saved file, not only the folder.
            return outputFolder;
        }

        /// <summary>
        /// Builds one CdtTrfTxInf from row values and appends it to root, which WriteXML passes as
        /// PmtInf. It returns the same document it received.
        /// </summary>
        private static XmlDocument CreateVirementNode(string endToEndId, string instdAmt, string bic, string nm, string iban, string ustrd, XmlDocument xmldoc, XmlNode root)
        {
            XmlNode CdtTrfTxInf = xmldoc.CreateNode(XmlNodeType.Element, "CdtTrfTxInf", null);

            XmlNode PmtId_2 = xmldoc.CreateNode(XmlNodeType.Element, "PmtId", null);
            XmlNode end2end_Id = xmldoc.CreateNode(XmlNodeType.Element, "EndToEndId", null);
            end2end_Id.InnerText = endToEndId;
            PmtId_2.AppendChild(end2end_Id);
            CdtTrfTxInf.AppendChild(PmtId_2);

            XmlNode Amount = xmldoc.CreateNode(XmlNodeType.Element, "Amt", null);
            XmlNode InstdAmt = xmldoc.CreateNode(XmlNodeType.Element, "InstdAmt", null);
            // Every transaction is marked in EUR; the currency is not read from the grid.
            XmlAttribute CcyAtt = xmldoc.CreateAttribute("Ccy");
            CcyAtt.Value = "EUR";
            InstdAmt.Attributes.SetNamedItem(CcyAtt);
            // Convert.ToDecimal parses with the current culture, the same culture that ToString
            // used on the cell. For example, under fr-FR "1500,5" parses back to 1500.5 and is
            // written as "1500.5". A non-numeric cell throws FormatException.
            InstdAmt.InnerText = Convert.ToDecimal(instdAmt).ToString(CultureInfo.CreateSpecificCulture("en-GB"));
            Amount.AppendChild(InstdAmt);
            CdtTrfTxInf.AppendChild(Amount);

            XmlNode CdtrAgent = xmldoc.CreateNode(XmlNodeType.Element, "CdtrAgt", null);
            XmlNode FinInstnId_2 = xmldoc.CreateNode(XmlNodeType.Element, "FinInstnId", null);
            XmlNode BIC_2 = xmldoc.CreateNode(XmlNodeType.Element, "BIC", null);
            BIC_2.InnerText = bic;
            FinInstnId_2.AppendChild(BIC_2);
            CdtrAgent.AppendChild(FinInstnId_2);
            CdtTrfTxInf.AppendChild(CdtrAgent);

            XmlNode Cdtr = xmldoc.CreateNode(XmlNodeType.Element, "Cdtr", null);
            XmlNode Nm_2 = xmldoc.CreateNode(XmlNodeType.Element, "Nm", null);
            Nm_2.InnerText = nm;
            Cdtr.AppendChild(Nm_2);
            CdtTrfTxInf.AppendChild(Cdtr);

            XmlNode CdtrAcct = xmldoc.CreateNode(XmlNodeType.Element, "CdtrAcct", null);
            XmlNode Id_2 = xmldoc.CreateNode(XmlNodeType.Element, "Id", null);
            XmlNode IBAN_2 = xmldoc.CreateNode(XmlNodeType.Element, "IBAN", null);
            IBAN_2.InnerText = iban;
            // Id_2 is attached before it receives IBAN_2. Nodes are held by reference, so the IBAN
            // still ends up inside CdtrAcct/Id.
            CdtrAcct.AppendChild(Id_2);
            Id_2.AppendChild(IBAN_2);
            CdtTrfTxInf.AppendChild(CdtrAcct);

            XmlNode RemtInf = xmldoc.CreateNode(XmlNodeType.Element, "RmtInf", null);
            XmlNode Ustrd = xmldoc.CreateNode(XmlNodeType.Element, "Ustrd", null);
            Ustrd.InnerText = ustrd;
            RemtInf.AppendChild(Ustrd);
            CdtTrfTxInf.AppendChild(RemtInf);

            // The transaction is appended last, so transactions appear in grid row order after the
            // debtor fields.
            root.AppendChild(CdtTrfTxInf);
            return xmldoc;
        }
    }
}
