/*
 * Stores an XML string for one ManifestacaoDestinatario number; the class holds the text only and
 * parses nothing.
 */
using System;

namespace ZalroVex
{
    public class ManifestacaoDestinatarioXML
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> ManifestacaoDestinatario
        {
            get;
            set;
        }

        public String XML
        {
            get;
            set;
        }
    }
}
