/*
 * Pairs a Menu number with a Perfil number and holds seven String flags: Novo, Alterar, Gravar,
 * Cancelar, Excluir, Pesquisar and Imprimir.
 */
using System;

namespace ZalroVex
{
    public class MenuPerfil
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> Menu
        {
            get;
            set;
        }

        public Nullable<System.Int32> Perfil
        {
            get;
            set;
        }

        /// <summary>
        /// Each flag is a String, not bool, so any text is accepted, and under String equality a
        /// null flag differs from an empty one.
        /// </summary>
        public String Novo
        {
            get;
            set;
        }

        public String Alterar
        {
            get;
            set;
        }

        public String Gravar
        {
            get;
            set;
        }

        public String Cancelar
        {
            get;
            set;
        }

        public String Excluir
        {
            get;
            set;
        }

        public String Pesquisar
        {
            get;
            set;
        }

        public String Imprimir
        {
            get;
            set;
        }
    }
}
