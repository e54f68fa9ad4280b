/*
 * Checks a Brazilian CPF number against its two modulo-11 check digits.
 */
using System;

namespace Rennerio.Acesso.Classes.Auxiliar
{
    public class ValidaCpf
    {
        /// <summary>
        /// Returns false instead of throwing for a wrong length, a non-digit, repeated digits or a
        /// failed check digit; only dots and dashes are stripped first.
        /// </summary>
        public bool ValidarCPF(string cpf)
        {
            // Remove caracteres não numéricos
            cpf = cpf.Replace(".", "").Replace("-", "");

            if (cpf.Length != 11)
                return false;

            foreach (char c in cpf)
                if (c < '0' || c > '9')
                    return false;

            // Verifica se todos os dígitos são iguais
            bool todosDigitosIguais = true;
            // Needed because 11111111111 passes both checksums: 54 % 11 = 10 and 65 % 11 = 10 each
            // give digit 1.
            for (int i = 1; i < cpf.Length; i++)
            {
                if (cpf[i] != cpf[i - 1])
                {
                    todosDigitosIguais = false;
                    break;
                }
            }

            if (todosDigitosIguais)
                return false;

            // Calcula os dígitos de verificação
            int soma = 0;
            for (int i = 0; i < 9; i++)
            {
                soma += int.Parse(cpf[i].ToString()) * (10 - i);
            }

            int resto = soma % 11;
            // Example 111.444.777-35: weights 10 down to 2 sum to 162, 162 % 11 = 8, so the digit
            // is 11 - 8 = 3; a remainder of 0 or 1 gives 0.
            int primeiroDigitoVerificador = resto < 2 ? 0 : 11 - resto;

            if (int.Parse(cpf[9].ToString()) != primeiroDigitoVerificador)
                return false;

            soma = 0;
            for (int i = 0; i < 10; i++)
            {
                soma += int.Parse(cpf[i].ToString()) * (11 - i);
            }

            resto = soma % 11;
            // The second sum weights ten digits, including the first check digit, from 11 down to
            // 2: 204 % 11 = 6, so 5.
            int segundoDigitoVerificador = resto < 2 ? 0 : 11 - resto;

            if (int.Parse(cpf[10].ToString()) != segundoDigitoVerificador)
                return false;

            // O CPF é válido
            return true;
        }
    }
}
