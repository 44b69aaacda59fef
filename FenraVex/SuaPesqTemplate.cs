using System;
using System.Collections;
using System.Collections.Generic;

namespace FenraVex
{
    /// <summary>
    /// A serializable description of one search: the table, the key and description fields, the
    /// listed items, and extra SQL fragments. The constructor creates every list.
    /// </summary>
    [Serializable]
    public class SuaPesqTemplate
    {
        private SuaPesqTemplateItemCollection _Itens;
        private List<string> _SQLCampos;
        private List<string> _SQLJoin;
        private List<string> _SQLWhere;

        public SuaPesqTemplate()
        {
            _Itens = new SuaPesqTemplateItemCollection();
            _SQLCampos = new List<string>();
            _SQLJoin = new List<string>();
            _SQLWhere = new List<string>();
        }

        /// <summary>
        /// Nome do template, usado para encontrá-lo e para salvar a ordem das colunas
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Tabela pesquisada
        /// </summary>
        public string NomeDaTabela { get; set; }

        /// <summary>
        /// Campo retornado pela pesquisa
        /// </summary>
        public string CampoChave { get; set; }

        /// <summary>
        /// Campo mostrado como descrição do registro escolhido
        /// </summary>
        public string CampoDescricao { get; set; }

        /// <summary>
        /// Campo selecionado ao abrir a pesquisa (se vazio, o CampoDescricao)
        /// </summary>
        public string CampoPesquisaPadrao { get; set; }

        /// <summary>
        /// Título da tela de pesquisa
        /// </summary>
        public string DescricaoPesquisa { get; set; }

        /// <summary>
        /// Largura da tela de pesquisa (0 mantém a largura padrão)
        /// </summary>
        public int FormWidth { get; set; }

        /// <summary>
        /// Campos da pesquisa
        /// </summary>
        public SuaPesqTemplateItemCollection Itens
        {
            get { return _Itens; }
            // Unlike the SQL lists, a null assigned here is stored as is.
            set { _Itens = value; }
        }

        /// <summary>
        /// Campos adicionais do SELECT
        /// </summary>
        public List<string> SQLCampos
        {
            get { return _SQLCampos; }
            set { _SQLCampos = value ?? new List<string>(); }
        }

        /// <summary>
        /// Joins da pesquisa
        /// </summary>
        public List<string> SQLJoin
        {
            get { return _SQLJoin; }
            set { _SQLJoin = value ?? new List<string>(); }
        }

        /// <summary>
        /// Condições fixas do WHERE
        /// </summary>
        public List<string> SQLWhere
        {
            // A null assigned here becomes an empty list, so this is never null. ucPesquisa writes
            // a single "and" and then each entry on its own line, so several entries must carry
            // their own connectors.
            get { return _SQLWhere; }
            set { _SQLWhere = value ?? new List<string>(); }
        }

        /// <summary>
        /// Pesquisa tudo ao abrir a tela
        /// </summary>
        public bool AoAbrirSelecionaTudo { get; set; }

        /// <summary>
        /// Não oferece a operação "Tudo"
        /// </summary>
        public bool BloqueiaOpcaoTudo { get; set; }

        /// <summary>
        /// Não filtra pela filial do ambiente
        /// </summary>
        public bool NaoFiltraFilial { get; set; }

        /// <summary>
        /// Não filtra pela empresa do ambiente
        /// </summary>
        public bool NaoFiltraEmpresa { get; set; }

        /// <summary>
        /// Abre a pesquisa com vários filtros (ucPesquisaFormMultiplo)
        /// </summary>
        public bool FiltrosMultiplos { get; set; }
    }

    /// <summary>
    /// A typed list of templates built on CollectionBase.
    /// </summary>
    public class SuaPesqTemplateCollection : CollectionBase
    {
        public SuaPesqTemplate this[int index]
        {
            // Through the typed members, only SuaPesqTemplate items get in.
            get { return List[index] as SuaPesqTemplate; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Comparison is by reference, since Equals is not overridden. Returns -1 when the item is
        /// absent.
        /// </summary>
        public int this[SuaPesqTemplate item]
        {
            get { return List.IndexOf(item); }
        }

        public int Add(SuaPesqTemplate item)
        {
            // Returns the position of the new item. CollectionBase rejects a null item with
            // ArgumentNullException.
            return List.Add(item);
        }

        public void AddRange(SuaPesqTemplate[] items)
        {
            // Items are added in array order. A null array throws.
            lock (List.SyncRoot)
            {
                for (var i = 0; i < items.Length; i++)
                    List.Add(items[i]);
            }
        }

        public void Remove(SuaPesqTemplate item)
        {
            // CollectionBase throws ArgumentException when the item is not in the list.
            List.Remove(item);
        }

        public void Clear()
        {
            List.Clear();
        }

        public int IndexOf(SuaPesqTemplate item)
        {
            return List.IndexOf(item);
        }
    }

    /// <summary>
    /// One field of the search. It can be listed, searched on, or offered as a fixed list of
    /// choices through ItensEscolha.
    /// </summary>
    [Serializable]
    public class SuaPesqTemplateItem
    {
        private SuaPesqTemplateItemEscolhaCollection _ItensEscolha;

        public SuaPesqTemplateItem()
        {
            _ItensEscolha = new SuaPesqTemplateItemEscolhaCollection();
        }

		/// <summary>
		/// Indica o campo no SELECT que será mostrado (pode ser um x.* AS ...)
		/// </summary>
        public string Campo { get; set; }

		/// <summary>
		/// Descrição do campo como aparecerá na lista de itens pesquisados
		/// </summary>
        public string Descricao { get; set; }

        /// <summary>
		/// Indica o tipo de campo, se for combobox por exemplo será um int
		/// </summary>
		public SuaPesqTipoCampo TipoCampo { get; set; }

		/// <summary>
		/// Indica se o campo atual será usado como campo de pesquisa
		/// </summary>
        public bool CampoDePesquisa { get; set; }

		/// <summary>
		/// Formação do campo quando exibido em tela
		/// </summary>
        public string Formato { get; set; }

		/// <summary>
		/// Indica se o campo for do tipo escolha (combobox) irá mostrar as escolhas já existentes no banco em si
		/// </summary>
        public bool CampoDeEscolha { get; set; }

		/// <summary>
		/// Caso o campo for do tipo escolha (combobox) será usado os dados que estão neste campo
		/// </summary>
        public string CampoDeEscolhaNome { get; set; }

		/// <summary>
		/// Indica a tabela que esta campo pertence
		/// </summary>
        public string Tabela { get; set; }
        
        /// <summary>
		/// Indica a quantidade mínima de caracteres para usar o campo durante a consulta
		/// </summary>
        public int QtdeMinimaCaracteres { get; set; }

		/// <summary>
		/// Caso este campo for um campo de pesquisa e for do tipo combobox, este campo indica qual deve ser a opção padrão
		/// </summary>
        public bool CampoAtivadoPadrao { get; set; }
        
		/// <summary>
		/// Caso este campo for um campo de pesquisa e for do tipo combobox, a de existr um CampoAtivadoPadrao do tipo true, então o mesmo será atribuido com este valor
		/// </summary>
        public string CampoAtivadoPadraoValor { get; set; }

		/// <summary>
		/// Indica o campo do WHERE que será usado ao montar o sql da pesquisa
		/// </summary>
        public string CampoWhere { get; set; }

		/// <summary>
		/// Array de itens de escolha no tipo se o campo for do tipo combobox
		/// </summary>
        public SuaPesqTemplateItemEscolhaCollection ItensEscolha
        {
            get { return _ItensEscolha; }
            // A null assigned here is stored as is.
            set { _ItensEscolha = value; }
        }
    }

    /// <summary>
    /// A typed list of search fields, marked serializable so it travels with its template.
    /// </summary>
    [Serializable]
    public class SuaPesqTemplateItemCollection : CollectionBase
    {
        public SuaPesqTemplateItem this[int index]
        {
            get { return List[index] as SuaPesqTemplateItem; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Comparison is by reference. Returns -1 when the item is absent.
        /// </summary>
        public int this[SuaPesqTemplateItem item]
        {
            get { return List.IndexOf(item); }
        }

        public int Add(SuaPesqTemplateItem item)
        {
            // Returns the position of the new item. A null item throws.
            return List.Add(item);
        }

        public void AddRange(SuaPesqTemplateItem[] items)
        {
            lock (List.SyncRoot)
            {
                for (var i = 0; i < items.Length; i++)
                    List.Add(items[i]);
            }
        }

        public void Remove(SuaPesqTemplateItem item)
        {
            // Throws ArgumentException when the item is not in the list.
            List.Remove(item);
        }

        public void Clear()
        {
            List.Clear();
        }

        public int IndexOf(SuaPesqTemplateItem item)
        {
            return List.IndexOf(item);
        }
    }

    /// <summary>
    /// One choice for a combobox field: Valor is the value saved, Descricao is the text shown.
    /// </summary>
    [Serializable]
    public class SuaPesqTemplateItemEscolha
    {
        /// <summary>
        /// Indica o valor que o item do campo combobox irá receber ao salvar o registro
        /// </summary>
        public string Valor { get; set; }

		/// <summary>
		/// Descrição do item do campo combobox
		/// </summary>
        public string Descricao { get; set; }
    }

    /// <summary>
    /// A typed, serializable list of combobox choices.
    /// </summary>
    [Serializable]
    public class SuaPesqTemplateItemEscolhaCollection : CollectionBase
    {
        public SuaPesqTemplateItemEscolha this[int index]
        {
            get { return List[index] as SuaPesqTemplateItemEscolha; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Comparison is by reference. Returns -1 when the item is absent.
        /// </summary>
        public int this[SuaPesqTemplateItemEscolha item]
        {
            get { return List.IndexOf(item); }
        }

        public int Add(SuaPesqTemplateItemEscolha item)
        {
            // Returns the position of the new item. A null item throws.
            return List.Add(item);
        }

        public void AddRange(SuaPesqTemplateItemEscolha[] items)
        {
            lock (List.SyncRoot)
            {
                for (var i = 0; i < items.Length; i++)
                    List.Add(items[i]);
            }
        }

        public void Remove(SuaPesqTemplateItemEscolha item)
        {
            // Throws ArgumentException when the item is not in the list.
            List.Remove(item);
        }

        public void Clear()
        {
            List.Clear();
        }

        public int IndexOf(SuaPesqTemplateItemEscolha item)
        {
            return List.IndexOf(item);
        }
    }
}
