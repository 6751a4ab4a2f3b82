using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class LabtoryDal
    {
        public int AddLab(DorsaLor.DLabtory reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateStatusLab(DorsaLor.DLabtory reg)
        {
            throw new NotImplementedException();
        }

        public int ModifyLab(DorsaLor.DLabtory reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteLab(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_Reg(string WhereSql)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.DLabtory SelectLab(string id)
        {
            throw new NotImplementedException();
        }
    }
}
