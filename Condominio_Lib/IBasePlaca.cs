/*
 * Operations a controller class exposes: connect, disconnect, Escuta, relay, table reads and
 * clears, clock and tag writes; all but DisConnect and Escuta return int.
 */
using System.Data;
using System;

namespace Condominio_Lib
{
    public interface IBasePlaca
    {
        int Connect();
        void DisConnect();
        void Escuta();
        int ArmaRele(int num);
        int GetMidias(DataTable eTagsFromCtr);
        int ClearAllTables();
        int ClearAllMidias();
        int GetTransacoes();
        int GetUsers();
        int ClearTransacoes();
        int SetDataHora(DateTime data);
        int GravaMidia(NewTag tag);
    }
}
