/*
 * A component that can be placed in the designer. It holds a collection of named search templates
 * plus a connection string and database type for the search forms. Each ChamaForm method finds a
 * template by name, opens a modal search form with that template and this component, and returns
 * what the form left in PesquisaRetorno. When an extra WHERE text is given, the template's
 * SQLWhere list is replaced by a one-item list while the dialog runs and the original list is put
 * back after ShowDialog returns, so later searches see the template's own filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace FenraVex
{
    public class ucPesquisaTemplate : Component
    {
        private SuaPesqTemplateCollection _Templates;

        /// <summary>
        /// Linear search that ignores case. With duplicate names the first match wins. No match
        /// throws, and a null name on either side throws NullReferenceException.
        /// </summary>
        public SuaPesqTemplate retornaTemplatePeloNome(string pNome)
        {
            foreach (SuaPesqTemplate vItem in _Templates)
            {
                if (vItem.Nome.ToLower() == pNome.ToLower())
                    return vItem;
            }
            throw new Exception("Template não encontrado!");
        }

        /// <summary>
        /// Content makes the designer serialise the items of the collection instead of assigning a
        /// new collection to the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SuaPesqTemplateCollection Templates
        {
            get { return _Templates; }
            set { _Templates = value; }
        }

        /// <summary>
        /// Not read here; the forms get the whole component through Template and can read it there.
        /// </summary>
        public string ConnectionString { get; set; }

        public FenraVexDBTipo TipoBancoDados { get; set; }

        private System.ComponentModel.IContainer components = null;

        public ucPesquisaTemplate()
        {
            InitializeComponent();
        }

        public ucPesquisaTemplate(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        //este método chama o form pesquisa simples
        public string ChamaFormPesquisa(string pTemplateName, string pSQLWHere)
        {
            ucPesquisaForm vPesquisa = new ucPesquisaForm();

            vPesquisa.PesqTemplate = retornaTemplatePeloNome(pTemplateName);
            // Keeps the template's original list so it can be restored after the dialog.
            List<String> vSQLWhere = vPesquisa.PesqTemplate.SQLWhere;

            // Only "" keeps the template's own filter. A null argument is not equal to "", so it
            // becomes a one-item list containing null.
            if (pSQLWHere != "")
            {
                List<String> listString = new List<string>();
                listString.Add(pSQLWHere);
                vPesquisa.PesqTemplate.SQLWhere = listString;
            }


            vPesquisa.Template = this;
            vPesquisa.Pesquisa = null;
            vPesquisa.ShowDialog();
            // Restores the original list on the shared template object returned by
            // retornaTemplatePeloNome.
            vPesquisa.PesqTemplate.SQLWhere = vSQLWhere;
            vPesquisa.Dispose();

            // The result is whatever the form stored before closing.
            return vPesquisa.PesquisaRetorno;

        }

        public string ChamaFormPesquisa(string pTemplateName)
        {
            return ChamaFormPesquisa(pTemplateName, "");
        }

        public string ChamaFormPesquisaMultiplo(string pTemplateName, string pSQLWHere)
        {
            ucPesquisaFormMultiplo vPesquisa = new ucPesquisaFormMultiplo();

            vPesquisa.PesqTemplate = retornaTemplatePeloNome(pTemplateName);
            List<String> vSQLWhere = vPesquisa.PesqTemplate.SQLWhere;

            if (pSQLWHere != "")
            {
                List<String> listString = new List<string>();
                listString.Add(pSQLWHere);
                vPesquisa.PesqTemplate.SQLWhere = listString;
            }


            vPesquisa.Template = this;
            vPesquisa.Pesquisa = null;
            vPesquisa.ShowDialog();
            vPesquisa.PesqTemplate.SQLWhere = vSQLWhere;
            vPesquisa.Dispose();

            return vPesquisa.PesquisaRetorno;

        }

        public string ChamaFormPesquisaMultiplo(string pTemplateName)
        {
            return ChamaFormPesquisaMultiplo(pTemplateName, "");
        }

        //este método chama o form escolha para retorno de um ou vários campos.
        public List<string> ChamaFormPesquisaEscolha(string pTemplateName)
        {
            // There is no WHERE override here, so the template's own SQLWhere is used as is.
            ucPesquisaFormEscolhaMultiplo vPesquisa = new ucPesquisaFormEscolhaMultiplo();
            vPesquisa.PesqTemplate = retornaTemplatePeloNome(pTemplateName);
            vPesquisa.Template = this;
            vPesquisa.Pesquisa = null;

            vPesquisa.ShowDialog();
            vPesquisa.Dispose();

            return vPesquisa.PesquisaRetorno;
        }


         //este método chama o form escolha para retorno de um ou vários campos.
        public List<string> ChamaFormPesquisaEscolhaMultiplo(string pTemplateName)
        {
            // "" keeps the template's own filter.
            return ChamaFormPesquisaEscolhaMultiplo(pTemplateName, "");
        }

        //este método chama o form escolha para retorno de um ou vários campos.
        public List<string> ChamaFormPesquisaEscolhaMultiplo(string pTemplateName, string pSQLWHere)
        {
            ucPesquisaFormEscolhaMultiplo vPesquisa = new ucPesquisaFormEscolhaMultiplo();
            vPesquisa.PesqTemplate = retornaTemplatePeloNome(pTemplateName);
            List<String> vSQLWhere = vPesquisa.PesqTemplate.SQLWhere;

            if (pSQLWHere != "")
            {
                List<String> listString = new List<string>();
                listString.Add(pSQLWHere);
                vPesquisa.PesqTemplate.SQLWhere = listString;
            }

            vPesquisa.Template = this;
            vPesquisa.Pesquisa = null;

            vPesquisa.ShowDialog();
            vPesquisa.PesqTemplate.SQLWhere = vSQLWhere;
            vPesquisa.Dispose();

            return vPesquisa.PesquisaRetorno;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only for an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _Templates = new SuaPesqTemplateCollection();
        }
        #endregion
    }
}
