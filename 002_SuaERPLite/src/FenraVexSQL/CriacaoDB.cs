using FenraVex;

namespace SuaERPLite
{
    public static class CriacaoDB
    {
        public static void CriarDB()
        {
            string PlanoPagamento;

            PlanoPagamento = "CREATE TABLE IF NOT EXISTS PlanoPagamento(PPgCodigo integer,PPgDescricao text,CONSTRAINT PK_PlanoPagamento PRIMARY KEY (PPgCodigo));";  
            string Cliente = "CREATE TABLE IF NOT EXISTS Cliente(CliCodigo integer,CliTipoPessoa text,CliCpfCnpj text,CliRgIE text,CliNomeRazaoSocial text,CliTelefone text,CliCelular text,CliEndereco text,CliBairro text,CliComplemento text,CliNumero text,CliCep text,CliCidade text,CliUF text,CliEmail text,CliObservacao text,CONSTRAINT PK_Cliente PRIMARY KEY (CliCodigo));";
            string Estoque = "CREATE TABLE IF NOT EXISTS Estoque(EstCodigo integer,ProCodigo integer,EstDataMovimentacao date,EstTipo text,EstQuantidade decimal,CONSTRAINT PK_Estoque PRIMARY KEY (EstCodigo));";
            string Licenca = "CREATE TABLE IF NOT EXISTS Licenca(LicCodigo integer,LicValidade date,LicDataLicenca date,LicVersaoLicenca text,LicChave text,CONSTRAINT PK_Licenca PRIMARY KEY (LicCodigo));";
            string Produto = "CREATE TABLE IF NOT EXISTS Produto(ProCodigo integer,ProNome text,ProCodigoReferencia text,ProFornecedor text,ProCusto decimal,ProMargem decimal,ProValorVenda decimal,ProEstoque decimal,ProTipo text,ProCodigoBarra text,ProImagem image,CONSTRAINT PK_Produto PRIMARY KEY (ProCodigo));";
            string Usuario = "CREATE TABLE IF NOT EXISTS Usuario(UsuCodigo integer,UsuSenha text,CONSTRAINT PK_Usuario PRIMARY KEY (UsuCodigo));";
            string VendaC = "CREATE TABLE IF NOT EXISTS Venda(VndCodigo integer,CliCodigo integer,VndDataVenda date,VndValorTotal decimal,VndValorEntrada decimal,VndValorTotalDescontoAcrescimo decimal,CONSTRAINT PK_Venda PRIMARY KEY (VndCodigo));";
            string VendaI = "CREATE TABLE IF NOT EXISTS VendaItens(VndICodigo integer,VndCodigo integer,ProCodigo integer,VndIQuantidade decimal,VndIValorUnitario decimal,VndIValorDescontoAcrescimo decimal,CONSTRAINT PK_VendaItens PRIMARY KEY (VndICodigo));";
            string VendaP = "CREATE TABLE IF NOT EXISTS VendaParcelas(VndPCodigo integer,VndCodigo integer,VndPNumeroParcela integer,VndPValorParcela decimal,VndPDataVencimento date,PPgCodigo integer,VndPValorPago decimal,VndPValorDescontoAcrescimo decimal,VndPDataPagamento date,VndPSituacao text,CONSTRAINT PK_VendaParcelas PRIMARY KEY (VndPCodigo));";
            string sCfg = "CREATE TABLE IF NOT EXISTS Configuracao(CfgCodigo integer,CfgMovimentaEstoque text,CONSTRAINT PK_Configuracao PRIMARY KEY (CfgCodigo));";
            string sempresa = "CREATE TABLE IF NOT EXISTS Empresa(EmpNomeEmpresa text,EmpEmail text,EmpNome text,EmpCodigo integer,CONSTRAINT PK_Empresa PRIMARY KEY (EmpCodigo));";
            string sVersao = "CREATE TABLE IF NOT EXISTS Versao(VerCodigo integer,VerVersao text,CONSTRAINT PK_Versao PRIMARY KEY (VerCodigo));";

            FenraVexSQLiteDB _FN_consultas;
            _FN_consultas = new FenraVexSQLiteDB();
            
            _FN_consultas.ExecuteNonQuery(Cliente);
            _FN_consultas.ExecuteNonQuery(Estoque);
            _FN_consultas.ExecuteNonQuery(Licenca);
            _FN_consultas.ExecuteNonQuery(PlanoPagamento);
            _FN_consultas.ExecuteNonQuery(Produto);
            _FN_consultas.ExecuteNonQuery(Usuario);           
            _FN_consultas.ExecuteNonQuery(VendaC);
            _FN_consultas.ExecuteNonQuery(VendaI);
            _FN_consultas.ExecuteNonQuery(VendaP);
            _FN_consultas.ExecuteNonQuery(sCfg);
            _FN_consultas.ExecuteNonQuery(sempresa);
            _FN_consultas.ExecuteNonQuery(sVersao);
        }
    }
}
