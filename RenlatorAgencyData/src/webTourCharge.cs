/*
 * Tour charge record linking a supplier and a service by id and code, with nullable necessary and
 * day values. Every property wraps its own private field with a plain get and set, so it behaves
 * like an auto-property: no validation runs, and nullable values stay null until assigned.
 */
using System;

namespace Renlator.Agency.Data
{
    public class webTourCharge
    {
        /// <summary>
        /// recId is the only non-nullable number here and reads as 0 until set.
        /// </summary>
        private int recId;

        public int RecId
        {
            get { return recId; }
            set { recId = value; }
        }
        private int? supplierId;
        private int? serviseId;
        /// <summary>
        /// necessary is a nullable Int16, so null stays distinct from 0.
        /// </summary>
        private Int16? necessary;
        private int? day;
        private string supplierCode;
        private string serviceCode;

        public int? SupplierId
        {
            get { return supplierId; }
            set { supplierId = value; }
        }

        public int? ServiseId
        {
            get { return serviseId; }
            set { serviseId = value; }
        }

        public Int16? Necessary
        {
            get { return necessary; }
            set { necessary = value; }
        }

        public int? Day
        {
            get { return day; }
            set { day = value; }
        }
        public string SupplierCode
        {
            get { return supplierCode; }
            set { supplierCode = value; }
        }

        public string ServiceCode
        {
            get { return serviceCode; }
            set { serviceCode = value; }
        }

    }
}
