/*
 * Wraps one string, base64, so it can travel as a JSON object.
 */
using System;

namespace Rennerio.Acesso.WebAPI.Classes
{
    public class ReceberImageBase64
    {

        public String base64 { get; set; }

    }
}
