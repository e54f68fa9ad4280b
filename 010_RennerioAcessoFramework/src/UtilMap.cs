/*
 * UtilMap: values the DTOs and maps share. dateTimeMin stands for "no date" in datetime columns
 * (the same date as UtilClasses.DataHoraMinima, inside SQL Server's datetime range).
 */
using System;

namespace Rennerio.Acesso.Framework
{
    public class UtilMap
    {
        public static DateTime dateTimeMin = new DateTime(1800, 1, 1, 0, 0, 0);
    }
}
