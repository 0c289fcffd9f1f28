using System;

namespace Condominio_Lib
{
    public class NewTag
    {
        public int idpessoa;
        public int idveiculo;
        public int idcard;
        public int cardnum;
        public int iduser;
        public string nome = "";
        public string placa = "XXX1X23";
        public int porta = 1;
        public byte porta1 = 3;
        public byte porta2 = 3;
        public byte porta3 = 3;
        public byte porta4 = 3;
        /// <summary>
        /// The defaults give a validity window from 2023-01-01 to 2099-01-01.
        /// </summary>
        public DateTime ini = Convert.ToDateTime("2023-01-01");
        public DateTime fim = Convert.ToDateTime("2099-01-01");
    }
}
