/*
 * Stores one Emba_Student record through EMBA_studentDAL, returning 0 for a null student and
 * otherwise that DAL's own result.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class EMBA_studentBELL
    {

        public int AddStudentInfo(DorsaLor.Emba_Student stus)
        {
            if (stus == null)
            { return 0; }

            EMBA_studentDAL teBLL = new EMBA_studentDAL();
            try
            {
                return teBLL.AddStudentInfo(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
