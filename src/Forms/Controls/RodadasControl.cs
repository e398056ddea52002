/*
 * Shows either bidding-round records or well records as a paged HTML table inside the embedded
 * browser, filtered by the text typed in the search box. Callers pick the data set first with
 * GetDataRodadas or GetDataPoco; each loads its list into AppGlobals once and sets the mode flag
 * that FiltrarRodadasInfo and GetPaginasTotal read. Pressing Enter and the two paging links all
 * re-run FiltrarRodadasInfo with the current box text. That method filters the cached list, splits
 * it into pages of RegistrosPorPaginas records, updates the paging links and label, and renders
 * only the page PaginaActual points at. Editing the text resets the page to 1 but does not search
 * by itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using HCCalc.Utils;
using HCCalc.MapWcfService;

namespace HCCalc.Forms.Controls
{
    public partial class RodadasControl : UserControl
    {

        /// <summary>
        /// Records per rendered page. Both the page count and the slicing in FiltrarRodadasInfo
        /// divide by this value, so changing it changes both consistently.
        /// </summary>
        private int RegistrosPorPaginas = 300;
        /// <summary>
        /// One-based index of the page being shown. It is read as PaginaActual - 1 when selecting
        /// the page slice, so it is expected to stay between 1 and the current page count.
        /// </summary>
        private int PaginaActual = 1;
        /// <summary>
        /// Mode flag: false selects the round list (AppGlobals.RodadasInfo), true selects the well
        /// list (AppGlobals.PocosInfo). It starts false, so the control is in round mode until
        /// GetDataPoco is called.
        /// </summary>
        private bool Rodadas_Pocos;
        public RodadasControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the round list from the service only when the shared cache is null or empty, so
        /// later calls reuse data already fetched. It then switches the control to round mode.
        /// </summary>
        public void GetDataRodadas()
        {
            // The cache lives in AppGlobals, so a list loaded here is also visible to any other
            // code that reads AppGlobals.RodadasInfo.
            if (AppGlobals.RodadasInfo == null || AppGlobals.RodadasInfo.Count == 0)
            {
                try
                {
                    ServiceClient _serviceClient = new ServiceClient();
                    AppGlobals.RodadasInfo = _serviceClient.getRodadaInfo().ToList();
                }
                catch (Exception ex)
                {
                    // A failed service call is only reported in a message box; the cache keeps
                    // whatever value it had before.
                    MessageBox.Show(ex.Message);
                }
            }
            // The mode is set even when loading failed, so the next search still runs against the
            // round list.
            Rodadas_Pocos = false;
        }

        /// <summary>
        /// Same pattern as GetDataRodadas, applied to the well list: fetch only when the cache is
        /// null or empty, report failures in a message box, then switch to well mode.
        /// </summary>
        public void GetDataPoco()
        {
            if (AppGlobals.PocosInfo == null || AppGlobals.PocosInfo.Count == 0)
            {
                try
                {
                    ServiceClient _serviceClient = new ServiceClient();
                    AppGlobals.PocosInfo = _serviceClient.ListaPocosInfo().ToList();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            Rodadas_Pocos = true;
        }

        /// <summary>
        /// Returns ceil(count / RegistrosPorPaginas) for the list that matches the current mode.
        /// The other argument is ignored and may be null. Example: 650 rounds with 300 per page
        /// gives ceil(2.17) = 3; an empty list gives 0.
        /// </summary>
        public int GetPaginasTotal(List<Rodada> ListaR, List<PocosInfo> ListaP)
        {
            int Paginas = 0;
            // The mode flag, not which argument is non-null, decides which list is counted, so a
            // caller must pass the list that matches the current mode.
            if (Rodadas_Pocos == false) 
                Paginas = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(ListaR.Count) / Convert.ToDouble(RegistrosPorPaginas)));
            else
                Paginas = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(ListaP.Count) / Convert.ToDouble(RegistrosPorPaginas)));
            return Paginas;
        }

        /// <summary>
        /// Converts any value to text and HTML-encodes it, so characters such as &lt; or &amp; in
        /// service data appear literally in the table instead of being read as markup.
        /// </summary>
        private static string HtmlTexto(object valor)
        {
            return WebUtility.HtmlEncode(Convert.ToString(valor));
        }

        /// <summary>
        /// Creates a new "&lt;&lt;" LinkLabel and adds it straight to this control's own Controls
        /// collection, outside the paging table built in the designer.
        /// </summary>
        private void OtrasPaginas()
        {
            LinkLabel ll = new LinkLabel();
            ll.Text = "<<";
            this.Controls.Add(ll);
        }

        /// <summary>
        /// Builds the filtered list for the current mode, refreshes the paging controls, then
        /// renders the page at PaginaActual as an HTML string assigned to the browser. The text "*"
        /// matches everything, and an empty string matches nothing.
        /// </summary>
        public void FiltrarRodadasInfo(string CriteriaSearch)
        {
            // Percentages are stored as fractions and multiplied by this factor for display; for
            // example, a stored 0.35 is shown as 35 followed by %.
            int Hc = 100;
            if (!Rodadas_Pocos)
            {
                List<Rodada> lstRodada = new List<Rodada>();

                Int32 myInt = -1;
                bool isNumerical = true;

                try { isNumerical = Int32.TryParse(CriteriaSearch, out myInt); }
                catch (ArgumentException) { }

                // "*" reuses the cached list object itself rather than a filtered copy; the code
                // below only reads from it.
                if (CriteriaSearch == "*")
                {
                    lstRodada = AppGlobals.RodadasInfo;
                }
                else if (CriteriaSearch != "" && !isNumerical)
                {
                    // Non-numeric text: a record matches when any one of basin, block, sector or
                    // company contains the text. Both sides are lowercased with the invariant
                    // culture, so "santos" also matches "Santos".
                    foreach (Rodada Rodadas in AppGlobals.RodadasInfo)
                    {
                        if (Rodadas.bacia.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Rodadas.bloco.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Rodadas.setor.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Rodadas.empresa.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()))
                        {
                            lstRodada.Add(Rodadas);
                        }
                    }
                }

                else if (CriteriaSearch != "" && isNumerical)
                {
                    if (isNumerical)
                        foreach (Rodada Rodadas in AppGlobals.RodadasInfo)
                        {
                            // Numeric text is compared only against the round number and must be
                            // an exact match, so "7" finds round 7 but does not search the text
                            // fields.
                            if (Convert.ToInt32(CriteriaSearch) == Rodadas.rodada1)
                            {
                                lstRodada.Add(Rodadas);
                            }
                        }
                }

                // The paging strip is shown first and hidden again further down if the filter
                // produced no pages.
                this.tableLayoutPanel2.Visible = true;
                // The next link is disabled on the last page. On the following line, previous is
                // disabled on page 1. With 3 pages and PaginaActual = 3, only "<<" stays active.
                if (PaginaActual == GetPaginasTotal(lstRodada, null))
                    linkLabel1.Enabled = false;
                else
                    linkLabel1.Enabled = true;

                if (PaginaActual == 1)
                    linkLabel2.Enabled = false;
                else
                    linkLabel2.Enabled = true;

                // Shows the position as current/total, for example "2/3".
                LabelPagina.Text = PaginaActual + "/" + GetPaginasTotal(lstRodada, null);

                // Splits the filtered list into pages. With 650 records and 300 per page, this
                // produces slices of 300, 300 and 50.
                List<List<Rodada>> lstTotalRodadasPagina = new List<List<Rodada>>();
                int cntPaginas = GetPaginasTotal(lstRodada, null);
                var rodadas = from rr in lstRodada
                              select rr;
                for (int i = 0; i < cntPaginas; i++)
                {
                    // Every page except the last takes exactly RegistrosPorPaginas records.
                    if (i < cntPaginas - 1)
                    {
                        rodadas = lstRodada.Skip(i * RegistrosPorPaginas).Take(RegistrosPorPaginas);
                        lstTotalRodadasPagina.Add(rodadas.ToList<Rodada>());
                    }
                    else if (i == cntPaginas - 1)
                    {
                        // The last page takes everything left after the skip. The Take count is
                        // the full list length, which is always at least the remainder.
                        rodadas = lstRodada.Skip(i * RegistrosPorPaginas).Take(lstRodada.Count());
                        lstTotalRodadasPagina.Add(rodadas.ToList<Rodada>());
                    }
                }
                // Zero pages means the filter matched nothing, so the else branch shows a message
                // page instead of a table.
                if (lstTotalRodadasPagina.Count > 0)
                {
                    // The table header has two rows: eight columns span both rows, Exploitation
                    // spans five sub-columns C to G and Development spans four sub-columns H to L,
                    // for 18 data columns plus the merged headings.
                    string strHTML = "<html><head></head><body><html xmlns:fo=\"http://www.w3.org/1999/XSL/Format\" xmlns:msxsl=\"urn:schemas-microsoft-com:xslt\">\n<head>\n<META http-equiv=\"Content-Type\" content=\"text/html\">\n</head>\n<body style=\"margin:0px 0px 0px 0px;overflow:auto;background:#FFFFFF;\">\n" +
                                "<table border = 1 style=\"font-family:Arial,Verdana,Times;font-size:12px;text-align:center;width:100%;border-collapse:collapse;padding:3px 3px 3px 3px\">\n" +
                                "<tr style=\"text-align:center;font-weight:bold;background:#9CBCE2\"><th rowspan = 2>Rounds</th>" +
                                                                                                  "<th rowspan = 2>Basin</th>" +
                                                                                                  "<th rowspan = 2>Sector</th>" +
                                                                                                  "<th rowspan = 2>Block</th>" +
                                                                                                  "<th rowspan = 2>Enterprise</th>" +
                                                                                                  "<th rowspan = 2>Percentage</th>" +
                                                                                                  "<th rowspan = 2>Bonus</th>" +
                                                                                                  "<th rowspan = 2>Pem</th>" +
                                                                                                  "<th colspan=5>Exploitation</th>" +
                                                                                                  "<th colspan = 4>Development</th>" +
                                                                                                  "<th rowspan = 2>Points</th>" +
                    "<tr style=\"text-align:center;font-weight:bold;background:#9CBCE2\"><th>C</th><th>D</th><th>E</th><th>F</th><th>G</th><th>H</th><th>I</th><th>J</th><th>L</th></tr>";
                    // Only the slice for the current page is rendered; the one-based page number
                    // is converted to the zero-based list index here.
                    foreach (var item in lstTotalRodadasPagina[PaginaActual - 1])
                    {
                        // Text fields go through HtmlTexto, while numeric fields are written
                        // directly. The bonus is cast to double and formatted with grouping in the
                        // invariant culture, so 1234567 becomes $1,234,567, rounded to a whole
                        // number.
                        strHTML = strHTML + "<tr><td>" + item.rodada1.ToString() + "</td>" +
                                            "<td>" + HtmlTexto(item.bacia) + "</td>" +
                                            "<td>" + HtmlTexto(item.setor) + "</td>" +
                                            "<td>" + HtmlTexto(item.bloco) + "</td>" +
                                            "<td style=\"text-align:left\">" + HtmlTexto(item.empresa) + "</td>" +
                                            "<td>" + (item.empresa_porcentagem * Hc).ToString() + "%</td>" +
                                            "<td>$" + ((double)item.bonus).ToString("0,0", System.Globalization.CultureInfo.InvariantCulture) + "</td>" +
                                            "<td>" + HtmlTexto(item.pem) + "</td>";
                        // A non-zero overall exploitation value is written as one cell spanning
                        // the five C–G columns. Otherwise the five individual values fill them, so
                        // every row still has 18 cells.
                        if (item.exploracao != 0.0m)
                        {

                            strHTML += "<td colspan = 5>" + (item.exploracao * Hc).ToString() + "%</td>";
                        }
                        else
                        {
                            strHTML = strHTML + "<td>" + (item.exploracao_c * Hc).ToString() + "%</td>" +
                                                "<td>" + (item.exploracao_d * Hc).ToString() + "%</td>" +
                                                "<td>" + (item.exploracao_e * Hc).ToString() + "%</td>" +
                                                "<td>" + (item.exploracao_f * Hc).ToString() + "%</td>" +
                                                "<td>" + (item.exploracao_g * Hc).ToString() + "%</td>";
                        }
                        // Same rule for development: a non-zero total spans the four H–L columns,
                        // otherwise the four individual values are written.
                        if (item.desenvolvimento != 0.0m)
                        {

                            strHTML += "<td colspan = 4>" + (item.desenvolvimento * Hc).ToString() + "%</td>";
                        }
                        else
                        {
                            strHTML = strHTML + "<td>" + (item.desenvolvimento_h * Hc).ToString() + "%</td>" +
                                                "<td>" + (item.desenvolvimento_i * Hc).ToString() + "%</td>" +
                                                "<td>" + (item.desenvolvimento_j * Hc).ToString() + "%</td>" +
                                                "<td>" + (item.desenvolvimento_l * Hc).ToString() + "%</td>";
                        }
                        // Points closes the row and is the 18th cell.
                        strHTML = strHTML + "<td>" + HtmlTexto(item.pontos) + "</td></tr>";

                    }
                    strHTML = strHTML + "</tabla></body></html>";

                    // Setting DocumentText replaces whatever page the browser showed before, so
                    // each call renders exactly one page.
                    this.webBrowser1.DocumentText = strHTML;
                }
                else
                {
                    // With no matches the paging strip is hidden and a fixed "No results found"
                    // page replaces the table.
                    this.tableLayoutPanel2.Visible = false;
                    this.webBrowser1.DocumentText = "<html><head></head><body><html xmlns:fo=\"http://www.w3.org/1999/XSL/Format\" " +
                        "xmlns:msxsl=\"urn:schemas-microsoft-com:xslt\">\n<head>\n<META http-equiv=\"Content-Type\" content=\"text/html\">\n</head>\n<body style=\"margin:0px " +
                        "0px 0px 0px;overflow:auto;background:#FFFFFF;\">No results found for this search</body></head><html>";
                }
            }

            else
            {
                // Well mode has no numeric branch: any non-empty text, digits included, is treated
                // as a substring search.
                List<PocosInfo> lstPoco = new List<PocosInfo>();
                // As in round mode, "*" uses the cached well list object directly.
                if (CriteriaSearch == "*")
                {
                    lstPoco = AppGlobals.PocosInfo;
                }
                else if (CriteriaSearch != "")
                {
                    foreach (PocosInfo Pocos in AppGlobals.PocosInfo)
                    {
                        // A well matches when any of thirteen text fields contains the text,
                        // compared in invariant lowercase. Columns such as well type or units are
                        // shown in the table but are not searched.
                        if (Pocos.Bacia.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.NamePoco.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Operadora.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Categoria.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Codigo_api.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Referencia.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Profundida.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Titularidade.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Relatorios.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Perfuracao.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Resultado.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Inicio_per.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()) ||
                            Pocos.Conclusao.ToLowerInvariant().Contains(CriteriaSearch.ToLowerInvariant()))
                        {
                            lstPoco.Add(Pocos);
                        }
                    }
                }
                // Paging logic is the same as in round mode, but the page count is computed from
                // the well list.
                this.tableLayoutPanel2.Visible = true;
                if (PaginaActual == GetPaginasTotal(null, lstPoco))
                    linkLabel1.Enabled = false;
                else
                    linkLabel1.Enabled = true;

                if (PaginaActual == 1)
                    linkLabel2.Enabled = false;
                else
                    linkLabel2.Enabled = true;

                LabelPagina.Text = PaginaActual + "/" + GetPaginasTotal(null, lstPoco);

                // The slicing mirrors round mode: full pages of RegistrosPorPaginas, then the
                // remainder on the last page.
                List<List<PocosInfo>> lstTotalRodadasPagina = new List<List<PocosInfo>>();
                int cntPaginas = GetPaginasTotal(null, lstPoco);
                var rodadas = from rr in lstPoco
                              select rr;
                for (int i = 0; i < cntPaginas; i++)
                {
                    if (i < cntPaginas - 1)
                    {
                        rodadas = lstPoco.Skip(i * RegistrosPorPaginas).Take(RegistrosPorPaginas);
                        lstTotalRodadasPagina.Add(rodadas.ToList<PocosInfo>());
                    }
                    else if (i == cntPaginas - 1)
                    {
                        rodadas = lstPoco.Skip(i * RegistrosPorPaginas).Take(lstPoco.Count());
                        lstTotalRodadasPagina.Add(rodadas.ToList<PocosInfo>());
                    }
                }

                // No pages means no matching wells, which leads to the message page in the else
                // branch.
                if (lstTotalRodadasPagina.Count > 0)
                {
                    // The well table has a single header row of 29 columns. Its order must match
                    // the cell order written for each row below.
                    string strHTML = "<html><head></head><body><html xmlns:fo=\"http://www.w3.org/1999/XSL/Format\" xmlns:msxsl=\"urn:schemas-microsoft-com:xslt\">\n<head>\n<META " +
                        "http-equiv=\"Content-Type\" content=\"text/html\">\n</head>\n<body style=\"margin:0px 0px 0px 0px;overflow:auto;background:#FFFFFF;\">\n" +
                                "<table border = 1 style=\"font-family:Arial,Verdana,Times;font-size:12px;text-align:center;width:100%;border-collapse:collapse;padding:3px 3px " +
                                "3px 3px\">\n" +
                                "<tr style=\"text-align:center;font-weight:bold;background:#9cbce2\"><th >Well Name</th>" +
                                                                                                  "<th >Basin</th>" +
                                                                                                  "<th >Operator</th>" +
                                                                                                  "<th>Well Type</th>" +
                                                                                                  "<th >Code API</th>" +
                                                                                                  "<th >Category</th>" +
                                                                                                  "<th>Result</th>" +
                                                                                                  "<th>Depth</th>" +
                                                                                                  "<th >Depth Unit</th>" +

                                                                                                  "<th >Reference</th>" +
                                                                                                  "<th >Elevation</th>" +
                                                                                                  "<th>Elevation Unit</th>" +
                                                                                                  "<th >Datum Vert</th>" +
                                                                                                  "<th >Drilling Start</th>" +
                                                                                                  "<th >Completion</th>" +
                                                                                                  "<th>Ownership</th>" +
                                                                                                  "<th>Profiles</th>" +
                                                                                                  "<th >Compound P</th>" +
                                                                                                  "<th>Well Briefcase</th>" +
                                                                                                  "<th>Reports</th>" +
                                                                                                  "<th >Seismic PO</th>" +
                                                                                                  "<th >Conv</th>" +
                                                                                                  "<th>Test</th>" +
                                                                                                  "<th >Sample</th>" +
                                                                                                  "<th >Drilling</th>" +
                                                                                                  "<th >Testimony</th>" +
                                                                                                  "<th >Sample 1</th>" +
                                                                                                  "<th>AGP</th>" +
                                                                                                  "<th >PP Index</th>" +
                    "</tr>";
                    // Renders only the current page's wells, using the same one-based to
                    // zero-based conversion as round mode.
                    foreach (var item in lstTotalRodadasPagina[PaginaActual - 1])
                    {
                        // The well name is the first column and is left-aligned, unlike the
                        // centred cells that follow.
                        strHTML = strHTML + "<tr><td style=\"text-align:left\">" + HtmlTexto(item.NamePoco) + "</td>";


                        // The remaining 28 cells follow the header order. Elevation is the only
                        // numeric cell: it is converted to double and formatted "#.00", so 12.5
                        // shows as 12.50 and 0 shows as .00.
                        strHTML += "<td>" + HtmlTexto(item.Bacia) + "</td>" +
                                            "<td>" + HtmlTexto(item.Operadora) + "</td>" +
                                            "<td>" + HtmlTexto(item.Tipo_poco) + "</td>" +
                                            "<td>" + HtmlTexto(item.Codigo_api) + "</td>" +
                                            "<td>" + HtmlTexto(item.Categoria) + "</td>" +
                                            "<td>" + HtmlTexto(item.Resultado) + "</td>" +
                                            "<td>" + HtmlTexto(item.Profundida) + "</td>" +
                                            "<td>" + HtmlTexto(item.Unid_prof) + "</td>" +
                                            "<td>" + HtmlTexto(item.Referencia) + "</td>" +
                                            "<td>" + Convert.ToDouble(item.Elevacao).ToString("#.00") + "</td>" +
                                            "<td>" + HtmlTexto(item.Unid_ele) + "</td>" +
                                            "<td>" + HtmlTexto(item.Datum_vert) + "</td>" +
                                            "<td>" + HtmlTexto(item.Inicio_per) + "</td>" +
                                            "<td>" + HtmlTexto(item.Conclusao) + "</td>" +
                                            "<td>" + HtmlTexto(item.Titularidade) + "</td>" +
                                            "<td>" + HtmlTexto(item.Perfis_car) + "</td>" +
                                            "<td>" + HtmlTexto(item.P_composto) + "</td>" +
                                            "<td>" + HtmlTexto(item.Pasta_poco) + "</td>" +
                                            "<td>" + HtmlTexto(item.Relatorios) + "</td>" +
                                            "<td>" + HtmlTexto(item.Sismica_po) + "</td>" +
                                            "<td>" + HtmlTexto(item.Conv) + "</td>" +
                                            "<td>" + HtmlTexto(item.Teste) + "</td>" +
                                            "<td>" + HtmlTexto(item.Amostra) + "</td>" +
                                            "<td>" + HtmlTexto(item.Perfuracao) + "</td>" +
                                            "<td>" + HtmlTexto(item.Testemunho) + "</td>" +
                                            "<td>" + HtmlTexto(item.Amostra_1) + "</td>" +
                                            "<td>" + HtmlTexto(item.Agp) + "</td>" +
                                            "<td>" + HtmlTexto(item.Indice_pp) + "</td>" +
                                            "</tr>";
                    }
                    strHTML = strHTML + "</tabla></body></html>";

                    this.webBrowser1.DocumentText = strHTML;
                }
                else
                {
                    // No matching wells: the paging strip is hidden and the same fixed message
                    // page is shown.
                    this.tableLayoutPanel2.Visible = false;
                    this.webBrowser1.DocumentText = "<html><head></head><body><html xmlns:fo=\"http://www.w3.org/1999/XSL/Format\" " +
                        "xmlns:msxsl=\"urn:schemas-microsoft-com:xslt\">\n<head>\n<META http-equiv=\"Content-Type\" content=\"text/html\">\n</head>\n<body style=\"margin:0px " +
                        "0px 0px 0px;overflow:auto;background:#FFFFFF;\">No results found for this search</body></head><html>";
                }
            }
        }

        /// <summary>
        /// Enter runs the search for the current text. Other keys only edit the box, and
        /// TextChanged has already reset the page to 1.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                FiltrarRodadasInfo(textBox1.Text);
            }
        }

        /// <summary>
        /// Moves forward one page and re-renders. There is no upper bound check here; going past
        /// the last page is prevented only by FiltrarRodadasInfo disabling this link there.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PaginaActual++;
            FiltrarRodadasInfo(textBox1.Text);
        }

        /// <summary>
        /// Moves back one page, never below 1, then re-runs the search so the table and paging
        /// label match the new page.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (PaginaActual > 1)
                PaginaActual--;
            FiltrarRodadasInfo(textBox1.Text);
        }

        /// <summary>
        /// Any edit to the search text sends the next search back to page 1, so a new query never
        /// opens on a page number left over from the previous one.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            PaginaActual = 1;
        }
    }
}
