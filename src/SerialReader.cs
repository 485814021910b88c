using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace LORLEZA.ControleDeAcesso
{
    /// <summary>
    /// Reads the keypad's serial port on a thread of its own (Mono never raises DataReceived) and
    /// raises RecebeuDados on that thread once per line ended by "\r", the "\r" kept.
    /// </summary>
    public class SerialReader : IDisposable
    {
        private readonly SerialPort porta;
        private readonly Thread leitura;
        private volatile bool ativo = true;

        public event EventHandler<DadosRecebidosArgs> RecebeuDados;

        /// <summary>
        /// Opens the port at once; a port that can't be opened throws.
        /// </summary>
        public SerialReader(string porta, int baud)
        {
            this.porta = new SerialPort(porta, baud) { ReadTimeout = 200 };
            this.porta.Open();
            leitura = new Thread(Ler) { IsBackground = true, Name = "SerialReader " + porta };
            leitura.Start();
        }

        private void Ler()
        {
            var linha = new StringBuilder();
            var buffer = new byte[256];
            while (ativo)
            {
                int lidos;
                try
                {
                    lidos = porta.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }

                foreach (char c in porta.Encoding.GetChars(buffer, 0, lidos))
                {
                    linha.Append(c);
                    if (c == '\r')
                    {
                        RecebeuDados?.Invoke(this, new DadosRecebidosArgs(linha.ToString()));
                        linha.Clear();
                    }
                }
            }
        }

        public void Dispose()
        {
            ativo = false;
            porta.Close();
            leitura.Join(1000);
        }
    }
}
