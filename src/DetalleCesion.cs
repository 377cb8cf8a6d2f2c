/*
 * Holds one line of a cesion: the cesion and client ids, the Solicitud, Operacion, Sucursal,
 * CvePromocion and Factura keys, seven amounts, two IVA rates, two flags, a status, two dates and
 * a client name. It is built either empty with defaults or from the current row of an IDataReader
 * through Extract, which lets Auditoria load its columns first; DetallesCesion creates one per row
 * after each Read. Copiar overwrites this instance with most of another instance's state.
 */
using System;
using System.Data;
using System.Text;
using Zeion.Entities;
namespace Evlatia.Entities
{
    public class DetalleCesion : Auditoria
    {
        #region Variables Miembro
        /// <summary>
        /// Extract passes 0 as the fallback for both ids, the same value the parameterless
        /// constructor sets.
        /// </summary>
        private uint _idCesion;
        private uint _idCliente;
        private string _solicitud;
        private string _operacion;
        /// <summary>
        /// Set only by the parameterless constructor, Copiar and the Compañia setter; Extract reads
        /// no column for it, so an instance built from a reader holds null here.
        /// </summary>
        private string _compañia;
        private string _sucursal;
        private string _cvePromocion;
        private string _factura;
        private decimal _impCedido;
        private decimal _ivaDiferido;
        private decimal _impDescuento;
        private decimal _impPagoTienda;
        private decimal _impReserva;
        private decimal _impPagado;
        private decimal _impIntereses;
        /// <summary>
        /// The IVA rates are held as fractions, with 0.16 for sixteen percent.
        /// </summary>
        private decimal _pctIVACapital;
        private decimal _pctIVAIntereses;
        private Logical _primerCredito;
        /// <summary>
        /// Like _compañia, never read by Extract, so after the reader constructor it holds its
        /// type's default rather than Logical.Si.
        /// </summary>
        private Logical _comprada;
        private StatusDranoToCesion _status;
        /// <summary>
        /// Neither date nor _nombreCliente is set by the parameterless constructor: the dates start
        /// at default(DateTime), which equals DateTime.MinValue, and the name starts null.
        /// </summary>
        private DateTime _fechaCompra;
        private DateTime _fechaPago;
        private string _nombreCliente;
        #endregion
        #region Propiedades
        /// <summary>
        /// Obtiene o establece la referencia.
        /// </summary>
        /// <value>The referencia.</value>
        public string Referencia
        {
            // Not loaded by Extract nor copied by Copiar; stays null until assigned.
            get;
            set;
        }
        /// <summary>
        /// Like Referencia, left null by both constructors and untouched by Extract and Copiar.
        /// </summary>
        public DranoToVenta Venta
        {
            get;
            set;
        }
        #endregion
        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase 'DetalleCesion'. 
        /// </summary>
        public DetalleCesion()
        {
            _idCesion = 0;
            _idCliente = 0;
            _solicitud = string.Empty;
            _operacion = string.Empty;
            _compañia = string.Empty;
            _sucursal = string.Empty;
            _cvePromocion = string.Empty;
            _factura = string.Empty;
            _impCedido = 0;
            _ivaDiferido = 0;
            _impDescuento = 0;
            _impPagoTienda = 0;
            _impReserva = 0;
            _impPagado = 0;
            _impIntereses = 0;
            // Empty instances start at a 0.16 rate for both IVA parts and at Si for both flags.
            _pctIVACapital = 0.16M;
            _pctIVAIntereses = 0.16M;
            _primerCredito = Logical.Si;
            _comprada = Logical.Si;
            _status = StatusDranoToCesion.NO_VALIDADA;
        }
        
        /// <summary>
        /// Inicializa una nueva instancia de la clase 'DetalleCesion' usando 
        /// los campos leidos por el <paramref name="reader"/>.
        /// </summary>    
        /// <param name="reader">Instancia de <see cref="IDataReader"/> desde el que se cargarán los datos del cliente.</param>
        public DetalleCesion(IDataReader reader)
        {
            // The parameterless constructor does not run first, so fields Extract skips keep their
            // type defaults; the reader must already sit on a row, as DetallesCesion ensures by
            // calling Read before each construction.
            Extract(reader);
        }
        #endregion
        #region Propiedades
        public UInt32 IdCesion
        {
            get
            {
                return _idCesion;
            }
            set
            {
                _idCesion = value;
            }
        }
        public string Operacion
        {
            get
            {
                return _operacion;
            }
            set
            {
                _operacion = value;
            }
        }
        public string Compañia
        {
            get
            {
                return _compañia;
            }
            set
            {
                _compañia = value;
            }
        }
        public string Sucursal
        {
            get
            {
                return _sucursal;
            }
            set
            {
                _sucursal = value;
            }
        }
        public UInt32 IdCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                _idCliente = value;
            }
        }
        public string Solicitud
        {
            get
            {
                return _solicitud;
            }
            set
            {
                _solicitud = value;
            }
        }
        public string Promocion
        {
            get
            {
                return _cvePromocion;
            }
            set
            {
                _cvePromocion = value;
            }
        }
        public string Factura
        {
            get
            {
                return _factura;
            }
            set
            {
                _factura = value;
            }
        }
        /// <summary>
        /// Returns the fraction as stored; no conversion to or from a percentage is done here.
        /// </summary>
        public decimal PorcentajeIVACapital
        {
            get
            {
                return _pctIVACapital;
            }
            set
            {
                _pctIVACapital = value;
            }
        }
        public decimal PorcentajeIVAIntereses
        {
            get
            {
                return _pctIVAIntereses;
            }
            set
            {
                _pctIVAIntereses = value;
            }
        }
        public decimal Cedido
        {
            get
            {
                return _impCedido;
            }
            set
            {
                _impCedido = value;
            }
        }
        public decimal IVADiferido
        {
            get
            {
                return _ivaDiferido;
            }
            set
            {
                _ivaDiferido = value;
            }
        }
        public decimal Descuento
        {
            get
            {
                return _impDescuento;
            }
            set
            {
                _impDescuento = value;
            }
        }
        public decimal PagoTienda
        {
            get
            {
                return _impPagoTienda;
            }
            set
            {
                _impPagoTienda = value;
            }
        }
        public decimal Reserva
        {
            get
            {
                return _impReserva;
            }
            set
            {
                _impReserva = value;
            }
        }
        public decimal Pagado
        {
            get
            {
                return _impPagado;
            }
            set
            {
                _impPagado = value;
            }
        }
        public decimal Intereses
        {
            get
            {
                return _impIntereses;
            }
            set
            {
                _impIntereses = value;
            }
        }
        public Logical PrimerCredito
        {
            get
            {
                return _primerCredito;
            }
            set
            {
                _primerCredito = value;
            }
        }
        public Logical Comprada
        {
            get
            {
                return _comprada;
            }
            set
            {
                _comprada = value;
            }
        }
        /// <summary>
        /// The setter accepts any StatusDranoToCesion value, flag combinations included, without
        /// checking it.
        /// </summary>
        public StatusDranoToCesion Status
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
        public DateTime FechaCompra
        {
            get
            {
                return _fechaCompra;
            }
            set
            {
                _fechaCompra = value;
            }
        }
        public DateTime FechaPago
        {
            get
            {
                return _fechaPago;
            }
            set
            {
                _fechaPago = value;
            }
        }
        public string NombreCliente
        {
            get
            {
                return _nombreCliente;
            }
            set
            {
                _nombreCliente = value;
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
            _idCesion = Entity.GetUInt(reader, "IdCesion", 0);
            _idCliente = Entity.GetUInt(reader, "IdCliente", 0);
            _solicitud = Entity.GetString(reader, "Solicitud", string.Empty);
            _operacion = Entity.GetString(reader, "Operacion", string.Empty);
            _sucursal = Entity.GetString(reader, "Sucursal", string.Empty);
            _cvePromocion = Entity.GetString(reader, "CvePromocion", string.Empty);
            _factura = Entity.GetString(reader, "Factura", string.Empty);
            // The rate columns fall back to 0M here, so a row without them yields 0 where the
            // parameterless constructor would give 0.16.
            _pctIVACapital = Entity.GetDecimal(reader, "PctIvaCapital", 0M);
            _pctIVAIntereses = Entity.GetDecimal(reader, "PctIvaIntereses", 0M);
            // The amount columns are read with no explicit fallback, so their value on a missing
            // or null column depends on Entity.GetDecimal's own default.
            _impCedido = Entity.GetDecimal(reader, "ImpCedido");
            _ivaDiferido = Entity.GetDecimal(reader, "ImpIvaDiferido");
            _impDescuento = Entity.GetDecimal(reader, "ImpDescuento");
            _impPagoTienda = Entity.GetDecimal(reader, "ImpPagoTienda");
            _impReserva = Entity.GetDecimal(reader, "ImpReserva");
            _impPagado = Entity.GetDecimal(reader, "ImpPagado");
            _impIntereses = Entity.GetDecimal(reader, "ImpIntereses");
            // LogicalHelper decodes the flag with "N" as the fallback key; no column is read for
            // _comprada.
            _primerCredito = LogicalHelper.FromReader(reader, "CvePrimerCredito", "N");
            _status = StatusDranoToCesionHelper.FromReader(reader, "CveStatus", "N");
            _fechaCompra = Entity.GetDateTime(reader, "FechaCompra");
            _fechaPago = Entity.GetDateTime(reader, "FechaPago");
            _nombreCliente = Entity.GetString(reader, "Nombre", string.Empty);
        }
        
        /// <summary>
        /// Copies Id, both ids, every key string including _compañia, all amounts and rates, both
        /// flags and the status from otra; FechaCompra, FechaPago, NombreCliente, Referencia and
        /// Venta keep this instance's values. A null otra throws NullReferenceException on the
        /// first read.
        /// </summary>
        public void Copiar(DetalleCesion otra)
        {
            // Id goes through the inherited property, the rest through otra's private fields,
            // which C# allows between instances of the same class.
            Id = otra.Id;
            _idCesion = otra._idCesion;
            _idCliente = otra._idCliente;
            _solicitud = otra._solicitud;
            _operacion = otra._operacion;
            _compañia = otra._compañia;
            _sucursal = otra._sucursal;
            _cvePromocion = otra._cvePromocion;
            _factura = otra._factura;
            _impCedido = otra._impCedido;
            _ivaDiferido = otra._ivaDiferido;
            _impDescuento = otra._impDescuento;
            _impPagoTienda = otra._impPagoTienda;
            _impReserva = otra._impReserva;
            _impPagado = otra._impPagado;
            _impIntereses = otra._impIntereses;
            _pctIVACapital = otra._pctIVACapital;
            _pctIVAIntereses = otra._pctIVAIntereses;
            _primerCredito = otra._primerCredito;
            _comprada = otra._comprada;
            _status = otra._status;
        }
        #endregion
    }
}
