-- LeeXML: tablas y catálogos fijos. Empresas, bancos, comprobantes e ISR guardado son datos del usuario.

CREATE TABLE Empresas (
    Id serial PRIMARY KEY,
    Nombre varchar(250) NOT NULL,
    PeriocidadId int NOT NULL DEFAULT 1,            -- 1 mensual, 2 bimestral
    ExcluyeNc01 boolean NOT NULL DEFAULT false,
    ExcluyeNc03 boolean NOT NULL DEFAULT false
);

CREATE TABLE Bancos (
    Id serial PRIMARY KEY,
    EmpresaId int NOT NULL REFERENCES Empresas (Id),
    Nombre varchar(100) NOT NULL
);

-- Comprobantes fiscales emitidos (Recibido = false) y recibidos (Recibido = true).
CREATE TABLE Comprobantes (
    Id serial PRIMARY KEY,
    EmpresaId int NOT NULL REFERENCES Empresas (Id),
    Recibido boolean NOT NULL,
    TipoComprobanteId int NOT NULL,                 -- 1 ingreso, 2 egreso, 4 nómina, 5 pago
    UUID varchar(36) NOT NULL DEFAULT '',
    Serie varchar(25) NOT NULL DEFAULT '',
    Folio varchar(40) NOT NULL DEFAULT '',
    RFC varchar(13) NOT NULL DEFAULT '',
    Nombre varchar(250) NOT NULL DEFAULT '',
    Fecha date NOT NULL,
    FechaPago date,
    MetodoPagoId int NOT NULL DEFAULT 1,            -- 1 PUE, 2 PPD
    FormaPagoId int NOT NULL DEFAULT 3,             -- c_FormaPago del SAT
    SubTotal numeric(18,2) NOT NULL DEFAULT 0,
    IVA numeric(18,2) NOT NULL DEFAULT 0,
    ISRRetenciones numeric(18,2) NOT NULL DEFAULT 0,
    Total numeric(18,2) NOT NULL DEFAULT 0,
    Pago numeric(18,2) NOT NULL DEFAULT 0,
    Deposito numeric(18,2) NOT NULL DEFAULT 0,
    Depositado boolean NOT NULL DEFAULT false,
    NoDepositado boolean NOT NULL DEFAULT false,
    TipoRelacionId int NOT NULL DEFAULT 0,
    ExcluyeFlujo boolean NOT NULL DEFAULT false,
    Estatus int NOT NULL DEFAULT 1,                 -- 1 vigente
    -- Nómina (TipoComprobanteId 4): percepciones y fecha final del periodo pagado (fecha devengada).
    TotalPercepciones numeric(18,2) NOT NULL DEFAULT 0,
    TotalDeducciones numeric(18,2) NOT NULL DEFAULT 0,
    PercepcionesExentas numeric(18,2) NOT NULL DEFAULT 0,
    PercepcionesGravadas numeric(18,2) NOT NULL DEFAULT 0,
    FechaFinalPago date
);

CREATE TABLE TiposMovimientoEgresos (
    Id int PRIMARY KEY,
    Descripcion varchar(100) NOT NULL
);

INSERT INTO TiposMovimientoEgresos (Id, Descripcion) VALUES
    (1, 'CFDI RECIBIDO'),
    (10, 'COMISIÓN BANCARIA'),
    (11, 'TRASPASO ENTRE CUENTAS'),
    (12, 'PAGO DE IMPUESTOS'),
    (15, 'ANTICIPO'),
    (16, 'CFDI EMITIDO');

CREATE TABLE EstadoDeCuentaEgresos (
    Id serial PRIMARY KEY,
    BancoId int NOT NULL REFERENCES Bancos (Id),
    Fecha date NOT NULL,
    Descripcion varchar(250) NOT NULL DEFAULT '',
    Total numeric(18,2) NOT NULL,
    TipoMovimientoId int NOT NULL REFERENCES TiposMovimientoEgresos (Id),
    UUID text NOT NULL DEFAULT '',
    NumeroFactura text NOT NULL DEFAULT '',
    Nombre text NOT NULL DEFAULT '',
    Estatus int NOT NULL DEFAULT 1
);

CREATE TABLE EstadoDeCuentaEgresosDetalles (
    Id serial PRIMARY KEY,
    EstadoDeCuentaId int NOT NULL REFERENCES EstadoDeCuentaEgresos (Id),
    ComprobanteId int NOT NULL,                     -- 0 para anticipos y movimientos sin comprobante
    TipoComprobanteId int NOT NULL,
    Pago numeric(18,2) NOT NULL,
    Estatus boolean NOT NULL DEFAULT true
);

-- ===== Cálculo de ISR (CalculoISR) =====

-- Tarifas de ISR. TipoRegimenId/TipoPeriodoId: (1,1) RESICO PF mensual, (1,2) RESICO PF anual (tasa sobre el total),
-- (2,1) tarifa mensual del art. 96 LISR, (3,2) tarifa bimestral del RIF. Ejercicio: primer ejercicio en que aplica la fila.
CREATE TABLE CatalogoISR (
    Id serial PRIMARY KEY,
    TipoRegimenId int NOT NULL,
    TipoPeriodoId int NOT NULL,
    Ejercicio int NOT NULL,
    LimiteInferior numeric(18,2) NOT NULL,
    LimiteSuperior numeric(18,2) NOT NULL,
    CuotaFija numeric(18,2) NOT NULL DEFAULT 0,
    Porcentaje numeric(6,2) NOT NULL
);

INSERT INTO CatalogoISR (TipoRegimenId, TipoPeriodoId, Ejercicio, LimiteInferior, LimiteSuperior, CuotaFija, Porcentaje) VALUES
    (1, 1, 2022, 0.01, 25000.00, 0, 1.00),
    (1, 1, 2022, 25000.01, 50000.00, 0, 1.10),
    (1, 1, 2022, 50000.01, 83333.33, 0, 1.50),
    (1, 1, 2022, 83333.34, 208333.33, 0, 2.00),
    (1, 1, 2022, 208333.34, 3500000.00, 0, 2.50),
    (1, 2, 2022, 0.01, 300000.00, 0, 1.00),
    (1, 2, 2022, 300000.01, 600000.00, 0, 1.10),
    (1, 2, 2022, 600000.01, 1000000.00, 0, 1.50),
    (1, 2, 2022, 1000000.01, 2500000.00, 0, 2.00),
    (1, 2, 2022, 2500000.01, 3500000.00, 0, 2.50),
    (2, 1, 2020, 0.01, 644.58, 0.00, 1.92),
    (2, 1, 2020, 644.59, 5470.92, 12.38, 6.40),
    (2, 1, 2020, 5470.93, 9614.66, 321.26, 10.88),
    (2, 1, 2020, 9614.67, 11176.62, 772.10, 16.00),
    (2, 1, 2020, 11176.63, 13381.47, 1022.01, 17.92),
    (2, 1, 2020, 13381.48, 26988.50, 1417.12, 21.36),
    (2, 1, 2020, 26988.51, 42537.58, 4323.58, 23.52),
    (2, 1, 2020, 42537.59, 81211.25, 7980.73, 30.00),
    (2, 1, 2020, 81211.26, 108281.67, 19582.83, 32.00),
    (2, 1, 2020, 108281.68, 324845.01, 28245.36, 34.00),
    (2, 1, 2020, 324845.02, 9999999999.99, 101876.90, 35.00),
    (3, 2, 2020, 0.01, 1289.16, 0.00, 1.92),
    (3, 2, 2020, 1289.17, 10941.84, 24.76, 6.40),
    (3, 2, 2020, 10941.85, 19229.32, 642.52, 10.88),
    (3, 2, 2020, 19229.33, 22353.24, 1544.20, 16.00),
    (3, 2, 2020, 22353.25, 26762.94, 2044.02, 17.92),
    (3, 2, 2020, 26762.95, 53977.00, 2834.24, 21.36),
    (3, 2, 2020, 53977.01, 85075.16, 8647.16, 23.52),
    (3, 2, 2020, 85075.17, 162422.50, 15961.46, 30.00),
    (3, 2, 2020, 162422.51, 216563.34, 39165.66, 32.00),
    (3, 2, 2020, 216563.35, 649690.02, 56490.72, 34.00),
    (3, 2, 2020, 649690.03, 9999999999.99, 203753.80, 35.00),
    (2, 1, 2023, 0.01, 746.04, 0.00, 1.92),
    (2, 1, 2023, 746.05, 6332.05, 14.32, 6.40),
    (2, 1, 2023, 6332.06, 11128.01, 371.83, 10.88),
    (2, 1, 2023, 11128.02, 12935.82, 893.63, 16.00),
    (2, 1, 2023, 12935.83, 15487.71, 1182.88, 17.92),
    (2, 1, 2023, 15487.72, 31236.49, 1640.18, 21.36),
    (2, 1, 2023, 31236.50, 49233.00, 5004.12, 23.52),
    (2, 1, 2023, 49233.01, 93993.90, 9236.89, 30.00),
    (2, 1, 2023, 93993.91, 125325.20, 22665.17, 32.00),
    (2, 1, 2023, 125325.21, 375975.61, 32691.18, 34.00),
    (2, 1, 2023, 375975.62, 9999999999.99, 117912.32, 35.00),
    (3, 2, 2023, 0.01, 1492.08, 0.00, 1.92),
    (3, 2, 2023, 1492.09, 12664.10, 28.64, 6.40),
    (3, 2, 2023, 12664.11, 22256.02, 743.66, 10.88),
    (3, 2, 2023, 22256.03, 25871.64, 1787.26, 16.00),
    (3, 2, 2023, 25871.65, 30975.42, 2365.76, 17.92),
    (3, 2, 2023, 30975.43, 62472.98, 3280.36, 21.36),
    (3, 2, 2023, 62472.99, 98466.00, 10008.24, 23.52),
    (3, 2, 2023, 98466.01, 187987.80, 18473.78, 30.00),
    (3, 2, 2023, 187987.81, 250650.40, 45330.34, 32.00),
    (3, 2, 2023, 250650.41, 751951.22, 65382.36, 34.00),
    (3, 2, 2023, 751951.23, 9999999999.99, 235824.64, 35.00);

-- Cifras guardadas de cada mes del cálculo de ISR (datos del usuario). TipoRegimenId: 1 actividad empresarial,
-- 2 RESICO persona moral, 3 RIF, 4 arrendamiento. BaseFechaId: 1 fecha de factura, 2 de pago, 3 devengada.
-- PorcentajeDeducibleId, TasaIsrId: elemento de su combo, desde 1 (RIF: TasaIsrId es el porcentaje de reducción;
-- arrendamiento: PorcentajeDeducibleId es la deducción opcional). El RIF guarda los gastos mayores a ingresos de
-- periodos anteriores y el arrendamiento el predial en PagosProvisionalesAnteriores.
CREATE TABLE EmpresasISR (
    Id serial PRIMARY KEY,
    EmpresaId int NOT NULL REFERENCES Empresas (Id),
    TipoRegimenId int NOT NULL,
    Ejercicio int NOT NULL,
    Mes int NOT NULL,
    IngresosCobrados numeric(18,2) NOT NULL DEFAULT 0,
    OtrosIngresosAcumulables numeric(18,2) NOT NULL DEFAULT 0,
    IngresosCobradosNoAcumulables numeric(18,2) NOT NULL DEFAULT 0,
    RepAcumulados2021Anteriores numeric(18,2) NOT NULL DEFAULT 0,
    DeduccionesPagadas numeric(18,2) NOT NULL DEFAULT 0,
    DeduccionesSinCFDI numeric(18,2) NOT NULL DEFAULT 0,
    DeduccionPago numeric(18,2) NOT NULL DEFAULT 0,
    OtrosGastosPagadosNoDeducibles numeric(18,2) NOT NULL DEFAULT 0,
    NominaDeducible numeric(18,2) NOT NULL DEFAULT 0,
    PerdidasFiscalesAmortizar numeric(18,2) NOT NULL DEFAULT 0,
    PagosProvisionalesAnteriores numeric(18,2) NOT NULL DEFAULT 0,
    BaseFechaId int NOT NULL DEFAULT 1,
    PorcentajeDeducibleId int NOT NULL DEFAULT 1,
    TasaIsrId int NOT NULL DEFAULT 1,
    UNIQUE (EmpresaId, TipoRegimenId, Ejercicio, Mes)
);
