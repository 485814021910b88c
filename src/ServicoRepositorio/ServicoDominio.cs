/*
 * Specializes the generic CRUD service for Dominio records. Deletes and saves pass through
 * validation hooks before the base behavior, and saving a record whose Descricao contains Logo
 * first shrinks its stored image. Extra lookups select rows by Categoria alone, or together with
 * Descricao, ValorInt or a NomeEquipamento prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.Utils;

namespace LORLEZA.ControleDeAcesso.ServicoRepositorio
{
    public class ServicoDominio : ServicoBase_CRUD<Dominio>
    {
        public override Dominio BuscaPorID(long IDRegistro)
        {
            return contexto.GetDatabase().Table<Dominio>().SingleOrDefault(p => p.Id == IDRegistro);
        }

        public override void Excluir(Dominio Registro)
        {
            ValidaExclusaoRegistro(Registro);
            base.Excluir(Registro);
        }

        public override void Excluir(long IDRegistro)
        {
            // If no row has this Id, the record is null, and the base Excluir then returns without
            // deleting anything.
            Dominio registro = BuscaPorID(IDRegistro);

            ValidaExclusaoRegistro(registro);

            Excluir(registro);

        }

        public override long Salvar(Dominio Registro)
        {

            ValidaPersistenciaRegistro(Registro);

            // The bytes are decoded into an image, resized to a width of 300 by ServicoImagem, and
            // encoded back before the row is written.
            if (Registro.ValorBinario != null && Registro.Descricao.Contains("Logo"))
                Registro.ValorBinario = ServicoImagem.ResizeImage(Width: 300, originalImage: Registro.ValorBinario.ToImage()).ToByteArray();

            return base.Salvar(Registro);

        }

        public void ValidaPersistenciaRegistro(Dominio Registro)
        {

        }

        public void ValidaExclusaoRegistro(Dominio Registro)
        {

        }

        public List<Dominio> BuscaTodosDaCategoria(String categoria)
        {
            return contexto.GetDatabase().Table<Dominio>().Where(p => p.Categoria == categoria).ToList();
        }

        public Dominio BuscaTodosDaCategoriaDescricao(String categoria, String descricao)
        {
            // FirstOrDefault takes the first match when several rows share the pair, and returns
            // null when none does.
            return contexto.GetDatabase().Table<Dominio>().FirstOrDefault(p => p.Categoria == categoria && p.Descricao == descricao);
        }

        public Dominio BuscaTodosDaCategoriaValorInt(String categoria, int valor)
        {
            return contexto.GetDatabase().Table<Dominio>().FirstOrDefault(p => p.Categoria == categoria && p.ValorInt == valor);
        }

        internal List<Dominio> BuscaTodosEquipamentos()
        {
            // Equipment names are ConfiguracaoMestre rows whose Descricao starts with
            // NomeEquipamento, returned in ascending ValorInt order.
            return contexto.GetDatabase().Table<Dominio>().Where(p => p.Categoria == "ConfiguracaoMestre" && p.Descricao.StartsWith("NomeEquipamento")).OrderBy(p => p.ValorInt).ToList();
            
        }
    }
}
