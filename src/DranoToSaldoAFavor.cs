/*
 * Holds one saldo a favor row: an origin id, Importe and Saldo amounts, Observaciones, an origin
 * kind and a payment status. It is built either empty with defaults or from the current reader row
 * through Extract, which loads Auditoria's columns first; DranoToSaldosAFavor makes one per row
 * after each Read.
 */
using System.Data;
using Zeion.Entities;
namespace Evlatia.Entities
{
    public class DranoToSaldoAFavor : Auditoria
    {
        #region Variables Miembro
        private uint _idOrigen;
        private decimal _importe;
        private decimal _saldo;
        private string _observaciones;
        private DranoToOrigenSaldoAFavor _origen;
        private StatusDranoToSaldoAFavor _status;
        #endregion
        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase 'DranoToSaldoAFavor'. 
        /// </summary>
        public DranoToSaldoAFavor()
        {
            _idOrigen = 0;
            _importe = 0;
            _saldo = 0;
            _observaciones = string.Empty;
            _origen = DranoToOrigenSaldoAFavor.CANCELACION;
            // NO_PAGADO is also what Extract yields when CveStatus is missing or unmatched.
            _status = StatusDranoToSaldoAFavor.NO_PAGADO;
        }
        
        /// <summary>
        /// Inicializa una nueva instancia de la clase 'DranoToSaldoAFavor' usando 
        /// los campos leidos por el <paramref name="reader"/>.
        /// </summary>    
        /// <param name="reader">Instancia de <see cref="IDataReader"/> desde el que se cargarán los datos del cliente.</param>
        public DranoToSaldoAFavor(IDataReader reader)
        {
            // The parameterless constructor does not run first; Extract sets all six fields, so
            // none keep type defaults, and the reader must already be on a row.
            Extract(reader);
        }
        #endregion
        #region Propiedades
        public uint IdOrigen
        {
            get
            {
                return _idOrigen;
            }
            set
            {
                _idOrigen = value;
            }
        }
        public decimal Importe
        {
            get
            {
                return _importe;
            }
            set
            {
                _importe = value;
            }
        }
        public decimal Saldo
        {
            get
            {
                return _saldo;
            }
            set
            {
                _saldo = value;
            }
        }
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                _observaciones = value;
            }
        }
        public DranoToOrigenSaldoAFavor Origen
        {
            get
            {
                return _origen;
            }
            set
            {
                _origen = value;
            }
        }
        public StatusDranoToSaldoAFavor Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        #endregion 
        #region Methods
        /// <summary>
        /// Extrae los datos del <paramref name="reader"/> especificado
        /// </summary>
        /// <param name="reader">Instancia de <see cref="IDataReader"/> que contiene los campos a extraer.</param>
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            // These four columns are read with no explicit fallback, so missing or null values
            // depend on Entity's own defaults.
            _idOrigen = Entity.GetUInt(reader, "IdOrigen");
            _importe = Entity.GetDecimal(reader, "Importe");
            _saldo = Entity.GetDecimal(reader, "Saldo");
            _observaciones = Entity.GetString(reader, "Observaciones");
            _origen = DranoToOrigenSaldoAFavorHelper.FromReader(reader, "CveOrigen", "V");
            // CveStatus is upper-cased and matched: "p" gives PAGADO, "C" gives CANCELADO, and
            // "N", an empty value or any other key gives NO_PAGADO.
            _status = StatusDranoToSaldoAFavorHelper.FromReader(reader, "CveStatus", "N");
        }
        #endregion
    }
}
