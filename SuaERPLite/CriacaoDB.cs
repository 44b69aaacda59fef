/*
 * Creates the application's SQLite schema of twelve tables by building one CREATE TABLE IF NOT
 * EXISTS statement per table and running them in sequence through a single FenraVexSQLiteDB
 * instance. Tables are related only by shared code columns such as CliCodigo, ProCodigo, VndCodigo
 * and PPgCodigo.
 */
using FenraVex;

namespace SuaERPLite
{
    public static class CriacaoDB
    {
        /// <summary>
        /// Running this again leaves existing tables unchanged, so column changes here do not reach
        /// an existing database.
        /// </summary>
        public static void CriarDB()
        {
            // In SQLite a single-column key declared as integer aliases the rowid, so inserting
            // NULL into a code column assigns the next number.
            string PlanoPagamento = "CREATE TABLE IF NOT EXISTS PlanoPagamento(PPgCodigo integer,PPgDescricao text,CONSTRAINT PK_PlanoPagamento PRIMARY KEY (PPgCodigo));";  
            string Cliente = "CREATE TABLE IF NOT EXISTS Cliente(CliCodigo integer,CliTipoPessoa text,CliCpfCnpj text,CliRgIE text,CliNomeRazaoSocial text,CliTelefone text,CliCelular text,CliEndereco text,CliBairro text,CliComplemento text,CliNumero text,CliCep text,CliCidade text,CliUF text,CliEmail text,CliObservacao text,CONSTRAINT PK_Cliente PRIMARY KEY (CliCodigo));";
            // ProCodigo is not declared as a FOREIGN KEY, so the database does not check that the
            // product exists.
            string Estoque = "CREATE TABLE IF NOT EXISTS Estoque(EstCodigo integer,ProCodigo integer,EstDataMovimentacao date,EstTipo text,EstQuantidade decimal,CONSTRAINT PK_Estoque PRIMARY KEY (EstCodigo));";
            string Licenca = "CREATE TABLE IF NOT EXISTS Licenca(LicCodigo integer,LicValidade date,LicDataLicenca date,LicVersaoLicenca text,LicChave text,CONSTRAINT PK_Licenca PRIMARY KEY (LicCodigo));";
            // SQLite gives the decimal, date and image types NUMERIC affinity, since none of their
            // names matches the text, blob or real patterns.
            string Produto = "CREATE TABLE IF NOT EXISTS Produto(ProCodigo integer,ProNome text,ProCodigoReferencia text,ProFornecedor text,ProCusto decimal,ProMargem decimal,ProValorVenda decimal,ProEstoque decimal,ProTipo text,ProCodigoBarra text,ProImagem image,CONSTRAINT PK_Produto PRIMARY KEY (ProCodigo));";
            string Usuario = "CREATE TABLE IF NOT EXISTS Usuario(UsuCodigo integer,UsuSenha text,CONSTRAINT PK_Usuario PRIMARY KEY (UsuCodigo));";
            // A sale is the header, with VendaItens and VendaParcelas linked back to it by
            // VndCodigo.
            string Venda = "CREATE TABLE IF NOT EXISTS Venda(VndCodigo integer,CliCodigo integer,VndDataVenda date,VndValorTotal decimal,VndValorEntrada decimal,VndValorTotalDescontoAcrescimo decimal,CONSTRAINT PK_Venda PRIMARY KEY (VndCodigo));";
            string VendaItens = "CREATE TABLE IF NOT EXISTS VendaItens(VndICodigo integer,VndCodigo integer,ProCodigo integer,VndIQuantidade decimal,VndIValorUnitario decimal,VndIValorDescontoAcrescimo decimal,CONSTRAINT PK_VendaItens PRIMARY KEY (VndICodigo));";
            // Each installment also carries the PPgCodigo of its payment plan.
            string VendaParcelas = "CREATE TABLE IF NOT EXISTS VendaParcelas(VndPCodigo integer,VndCodigo integer,VndPNumeroParcela integer,VndPValorParcela decimal,VndPDataVencimento date,PPgCodigo integer,VndPValorPago decimal,VndPValorDescontoAcrescimo decimal,VndPDataPagamento date,VndPSituacao text,CONSTRAINT PK_VendaParcelas PRIMARY KEY (VndPCodigo));";
            string Configuracao = "CREATE TABLE IF NOT EXISTS Configuracao(CfgCodigo integer,CfgMovimentaEstoque text,CONSTRAINT PK_Configuracao PRIMARY KEY (CfgCodigo));";
            string Empresa = "CREATE TABLE IF NOT EXISTS Empresa(EmpNomeEmpresa text,EmpEmail text,EmpNome text,EmpCodigo integer,CONSTRAINT PK_Empresa PRIMARY KEY (EmpCodigo));";
            string Versao = "CREATE TABLE IF NOT EXISTS Versao(VerCodigo integer,VerVersao text,CONSTRAINT PK_Versao PRIMARY KEY (VerCodigo));";

            FenraVexSQLiteDB LibDB = new FenraVexSQLiteDB();
            
            // No table declares a foreign key, so the order of these calls has no dependencies.
            LibDB.ExecuteNonQuery(Cliente);
            LibDB.ExecuteNonQuery(Estoque);
            LibDB.ExecuteNonQuery(Licenca);
            LibDB.ExecuteNonQuery(PlanoPagamento);
            LibDB.ExecuteNonQuery(Produto);
            LibDB.ExecuteNonQuery(Usuario);           
            LibDB.ExecuteNonQuery(Venda);
            LibDB.ExecuteNonQuery(VendaItens);
            LibDB.ExecuteNonQuery(VendaParcelas);
            LibDB.ExecuteNonQuery(Configuracao);
            LibDB.ExecuteNonQuery(Empresa);
            LibDB.ExecuteNonQuery(Versao);
        }
    }
}
