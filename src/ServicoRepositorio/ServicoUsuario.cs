/*
 * Manages Usuario records over ServicoBase_CRUD. A save is validated first, then any photo is
 * resized before the base save, and deletes pass through a validation hook. The class also finds
 * the single user stored under a given Memoria and builds a sorted list of sector names for a
 * combo box, headed by a blank entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.Exceptions;
using LORLEZA.ControleDeAcesso.Utils;

namespace LORLEZA.ControleDeAcesso.ServicoRepositorio
{
    public class ServicoUsuario : ServicoBase_CRUD<Usuario>
    {
        public override Usuario BuscaPorID(long IDRegistro)
        {
            return contexto.GetDatabase()
                .Table<Usuario>()
                .SingleOrDefault(p => p.Id == IDRegistro);
        }

        public override void Excluir(Usuario Registro)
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

        public override long Salvar(Usuario Registro)
        {
            ValidaPersistenciaRegistro(Registro);
            // Foto is replaced with the bytes returned by ServicoImagem.ResizeImage, which is
            // called with 230 and the decoded image, so the base save stores the resized version;
            // a null Foto is saved unchanged.
            if (Registro.Foto != null)
                Registro.Foto = ServicoImagem.ResizeImage(230, Registro.Foto.ToImage()).ToByteArray();
            return base.Salvar(Registro);
        }

        /// <summary>
        /// Checks run in order and the first failing one throws ValidacaoCampoException; a zero in
        /// Memoria, PeriodoSemana or PeriodoHorario counts as unset.
        /// </summary>
        public void ValidaPersistenciaRegistro(Usuario Registro)
        {
            if (Registro.Memoria == 0)
                throw new ValidacaoCampoException("O Campo Memória é obrigatório.");
            if (string.IsNullOrWhiteSpace(Registro.Senha))
                throw new ValidacaoCampoException("O Campo Senha é obrigatório.");
            // Reached only after the blank check, so Senha is not null here. Only the trimmed
            // length is tested, so " 123 " fails with 3 characters and "12345" passes.
            if (Registro.Senha.Trim().Length < 4)
                throw new ValidacaoCampoException("O Campo Senha deve conter 4 números.");
            if (Registro.PeriodoSemana == 0)
                throw new ValidacaoCampoException("O Campo Período da Semana é obrigatório.");
            if (Registro.PeriodoHorario == 0)
                throw new ValidacaoCampoException("O Campo Período de Horário é obrigatório.");
        }

        public void ValidaExclusaoRegistro(Usuario Registro)
        {

        }

        /// <summary>
        /// Returns null when no user has this Memoria; two users sharing it make SingleOrDefault
        /// throw.
        /// </summary>
        public Usuario BuscaUsuarioDaMemoria(int memoria)
        {
            return contexto.GetDatabase()
                .Table<Usuario>()
                .SingleOrDefault(p => p.Memoria == memoria);
        }

        public List<string> RetornaItensComboSetor()
        {
            // All users are loaded before the projection, so the distinct-and-sort step runs in
            // memory.
            var lista = contexto.GetDatabase().Table<Usuario>()
                .ToList()
                .Select(c => c.Setor)
                .Distinct()
                .OrderBy(c => c)
                .ToList();
            // Distinct leaves at most one null, so a single Remove clears it before the empty
            // first entry is inserted.
            lista.Remove(null);
            lista.Insert(0, string.Empty);
            return lista;
        }
    }
}
