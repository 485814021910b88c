/*
 * Gives EventoLog records lookup, save and delete on top of ServicoBase_CRUD, sending each save
 * and delete through a validation hook before the base call. It also adds a query that lists
 * events in a time window, optionally narrowed by Memoria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.Exceptions;

namespace LORLEZA.ControleDeAcesso.ServicoRepositorio
{
    public class ServicoEventoLog : ServicoBase_CRUD<EventoLog>
    {
        /// <summary>
        /// Returns null when no log has this ID; more than one match makes SingleOrDefault throw.
        /// </summary>
        public override EventoLog BuscaPorID(long IDRegistro)
        {
            return contexto.GetDatabase()
                .Table<EventoLog>()
                .SingleOrDefault(p => p.Id == IDRegistro);
        }

        public override void Excluir(EventoLog Registro)
        {
            ValidaExclusaoRegistro(Registro);
            base.Excluir(Registro);
        }

        public override void Excluir(long IDRegistro)
        {
            var itemExcluir = BuscaPorID(IDRegistro);
            ValidaExclusaoRegistro(itemExcluir);
            Excluir(itemExcluir);
        }

        public override long Salvar(EventoLog Registro)
        {
            ValidaPersistenciaRegistro(Registro);
            return base.Salvar(Registro);
        }

        public void ValidaPersistenciaRegistro(EventoLog Registro)
        {
            
        }

        public void ValidaExclusaoRegistro(EventoLog Registro)
        {

        }

        /// <summary>
        /// Both bounds are inclusive and the results come newest first.
        /// </summary>
        public List<EventoLog> BuscaEventosPorDataEUsuario(DateTime inicio, DateTime fim, int memoria)
        {
            List<EventoLog> lista = contexto.GetDatabase()
                .Table<EventoLog>().Where(p => p.DataHora >= inicio && p.DataHora <= fim)
                .OrderByDescending(p => p.DataHora).ToList();

            // The Memoria filter runs in memory on the list already loaded by the date query. A
            // memoria of 0 or less keeps every event in the range, while memoria 3 keeps only
            // events whose Memoria is 3.
            if (memoria > 0)
                lista = lista.Where(p => p.Memoria == memoria).ToList();

            return lista;
        }

    }
}
