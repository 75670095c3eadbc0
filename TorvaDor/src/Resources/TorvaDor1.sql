-- Esquema de la empresa @esy@120510881 (TorvaDor<número de empresa>). Las sentencias terminan en doble signo de pesos.
CREATE DATABASE IF NOT EXISTS TorvaDor@esy@120510881 CHARACTER SET utf8 COLLATE utf8_general_ci $$
USE TorvaDor@esy@120510881 $$

-- Roles y usuarios son los del esquema padre.
CREATE OR REPLACE VIEW roles AS SELECT * FROM TorvaDor.roles $$
CREATE OR REPLACE VIEW usuarios AS SELECT * FROM TorvaDor.usuarios $$

CREATE TABLE IF NOT EXISTS permisos (
    IdPermiso INT NOT NULL AUTO_INCREMENT,
    IdMenu INT NOT NULL,
    IdRol INT NOT NULL,
    Altas TINYINT(1) NOT NULL DEFAULT 0,
    Bajas TINYINT(1) NOT NULL DEFAULT 0,
    Cambios TINYINT(1) NOT NULL DEFAULT 0,
    Consulta TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (IdPermiso),
    UNIQUE KEY uk_permisos (IdMenu, IdRol)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS parametros (
    IdParametro INT NOT NULL AUTO_INCREMENT,
    Grupo VARCHAR(30) NOT NULL,
    Campo VARCHAR(50) NOT NULL,
    Dato VARCHAR(250) NOT NULL DEFAULT '',
    PRIMARY KEY (IdParametro),
    UNIQUE KEY uk_parametros (Grupo, Campo)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS certificate (
    IdCertificado INT NOT NULL AUTO_INCREMENT,
    PFX LONGBLOB NULL,
    LlavePassword VARCHAR(250) NOT NULL DEFAULT '',
    FechaInicio DATETIME NULL,
    FechaTermino DATETIME NULL,
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    PRIMARY KEY (IdCertificado)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS periodos (
    IdPeriodo INT NOT NULL AUTO_INCREMENT,
    Periodo CHAR(6) NOT NULL,
    Anio INT NOT NULL,
    Mes INT NOT NULL,
    DisplayPeriodo VARCHAR(20) NOT NULL DEFAULT '',
    Cerrado TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (IdPeriodo),
    UNIQUE KEY uk_periodos (Periodo)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS reportes (
    IdReporte INT NOT NULL AUTO_INCREMENT,
    Modulo VARCHAR(30) NOT NULL DEFAULT '',
    Nombre VARCHAR(100) NOT NULL DEFAULT '',
    Diseno LONGTEXT NULL,
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdReporte)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS folios (
    IdFolio INT NOT NULL AUTO_INCREMENT,
    IdPeriodo INT NOT NULL,
    Codigo VARCHAR(10) NOT NULL,
    Descripcion VARCHAR(100) NOT NULL DEFAULT '',
    Automatico TINYINT(1) NOT NULL DEFAULT 0,
    Consecutivo INT NOT NULL DEFAULT 0,
    Ancho INT NOT NULL DEFAULT 0,
    Fecha VARCHAR(10) NOT NULL DEFAULT '',
    IdFormato INT NOT NULL DEFAULT 0,
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdFolio),
    UNIQUE KEY uk_folios (IdPeriodo, Codigo)
) ENGINE=InnoDB $$

DROP PROCEDURE IF EXISTS ActualizaPermisos $$
CREATE PROCEDURE ActualizaPermisos(IN p_TipoMov INT, IN p_IdMenu INT, IN p_IdRol INT, IN p_Altas TINYINT,
    IN p_Bajas TINYINT, IN p_Cambios TINYINT, IN p_Consulta TINYINT)
BEGIN
    IF p_TipoMov = 3 THEN
        DELETE FROM permisos WHERE IdMenu = p_IdMenu AND IdRol = p_IdRol;
    ELSE
        INSERT INTO permisos (IdMenu, IdRol, Altas, Bajas, Cambios, Consulta)
        VALUES (p_IdMenu, p_IdRol, p_Altas, p_Bajas, p_Cambios, p_Consulta)
        ON DUPLICATE KEY UPDATE Altas = p_Altas, Bajas = p_Bajas, Cambios = p_Cambios, Consulta = p_Consulta;
    END IF;
END $$

-- p_TipoMov: 1 alta (regresa el nuevo IdFolio en p_LastIdFolio), 2 cambio, 3 baja.
DROP PROCEDURE IF EXISTS ActualizaFolios $$
CREATE PROCEDURE ActualizaFolios(IN p_TipoMov INT, IN p_IdPeriodo INT, IN p_Codigo VARCHAR(10),
    IN p_Descripcion VARCHAR(100), IN p_Automatico TINYINT, IN p_Consecutivo INT, IN p_Ancho INT,
    IN p_Fecha VARCHAR(10), IN p_IdFormato INT, IN p_IdUsuario INT, IN p_IdFolio INT, OUT p_LastIdFolio INT)
BEGIN
    SET p_LastIdFolio = 0;
    IF p_TipoMov = 1 THEN
        INSERT INTO folios (IdPeriodo, Codigo, Descripcion, Automatico, Consecutivo, Ancho, Fecha, IdFormato,
                            IdUsuario, FechaCreacion)
        VALUES (p_IdPeriodo, p_Codigo, p_Descripcion, p_Automatico, p_Consecutivo, p_Ancho, p_Fecha,
                IFNULL(p_IdFormato, 0), p_IdUsuario, NOW());
        SET p_LastIdFolio = LAST_INSERT_ID();
    ELSEIF p_TipoMov = 2 THEN
        UPDATE folios SET Codigo = p_Codigo, Descripcion = p_Descripcion, Automatico = p_Automatico,
               Consecutivo = p_Consecutivo, Ancho = p_Ancho, Fecha = p_Fecha, IdFormato = IFNULL(p_IdFormato, 0),
               IdUsuario = p_IdUsuario, FechaActualizacion = NOW()
         WHERE IdFolio = p_IdFolio;
    ELSEIF p_TipoMov = 3 THEN
        DELETE FROM folios WHERE IdFolio = p_IdFolio;
    END IF;
END $$

-- CFDI cargados (prCFDI): datos, archivo comprimido con GZip, importes por Llave para contabilizar y
-- DIOT precargada (csDIOT2025 serializado) de los recibidos.
CREATE TABLE IF NOT EXISTS cfdis (
    IdCFDI INT NOT NULL AUTO_INCREMENT,
    Version VARCHAR(5) NOT NULL DEFAULT '',
    TipoDoc CHAR(1) NOT NULL DEFAULT '',
    UUID CHAR(36) NOT NULL,
    Serie VARCHAR(25) NOT NULL DEFAULT '',
    Folio VARCHAR(40) NOT NULL DEFAULT '',
    Fecha DATETIME NULL,
    FechaTimbrado DATETIME NULL,
    RFCEmisor VARCHAR(13) NOT NULL DEFAULT '',
    NombreEmisor VARCHAR(300) NOT NULL DEFAULT '',
    RFCReceptor VARCHAR(13) NOT NULL DEFAULT '',
    NombreReceptor VARCHAR(300) NOT NULL DEFAULT '',
    Moneda VARCHAR(3) NOT NULL DEFAULT '',
    TipoCambio DECIMAL(19,6) NOT NULL DEFAULT 1,
    Total DECIMAL(19,6) NOT NULL DEFAULT 0,
    Periodo CHAR(6) NOT NULL DEFAULT '',
    Estado VARCHAR(30) NOT NULL DEFAULT '',
    IdPoliza INT NOT NULL DEFAULT 0,
    IdSolicitud VARCHAR(40) NOT NULL DEFAULT '',
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    PRIMARY KEY (IdCFDI),
    UNIQUE KEY uk_cfdis (UUID),
    KEY ix_cfdis_periodo (Periodo)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS cfdisarchivos (
    IdArchivo INT NOT NULL AUTO_INCREMENT,
    IdCFDI INT NOT NULL,
    NombreArchivo VARCHAR(250) NOT NULL DEFAULT '',
    Archivo LONGBLOB NULL,
    PRIMARY KEY (IdArchivo),
    KEY ix_cfdisarchivos (IdCFDI)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS cfdisimportes (
    IdCFDIImporte INT NOT NULL AUTO_INCREMENT,
    IdCFDI INT NOT NULL,
    Llave VARCHAR(30) NOT NULL,
    Valor DECIMAL(19,6) NOT NULL DEFAULT 0,
    PRIMARY KEY (IdCFDIImporte),
    UNIQUE KEY uk_cfdisimportes (IdCFDI, Llave)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS cfdisdiot (
    IdCFDIDIOT INT NOT NULL AUTO_INCREMENT,
    IdCFDI INT NOT NULL,
    Periodo CHAR(6) NOT NULL DEFAULT '',
    DIOT LONGBLOB NULL,
    PRIMARY KEY (IdCFDIDIOT),
    KEY ix_cfdisdiot (IdCFDI)
) ENGINE=InnoDB $$

-- Solicitudes de descarga masiva al SAT. Estado: 0 activa, 1 descargada, 2 cancelada.
-- TipoComprobante: 0 emitidos, 1 recibidos.
CREATE TABLE IF NOT EXISTS descargassat (
    IdDescarga INT NOT NULL AUTO_INCREMENT,
    Estado INT NOT NULL DEFAULT 0,
    IdSolicitudSAT VARCHAR(40) NOT NULL,
    TipoComprobante INT NOT NULL DEFAULT 0,
    FechaInicial DATETIME NULL,
    FechaFinal DATETIME NULL,
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    PRIMARY KEY (IdDescarga)
) ENGINE=InnoDB $$

DROP PROCEDURE IF EXISTS ActualizaDescargasSAT $$
CREATE PROCEDURE ActualizaDescargasSAT(IN p_Estado INT, IN p_IdSolicitudSAT VARCHAR(40), IN p_TipoComprobante INT,
    IN p_FechaInicial VARCHAR(19), IN p_FechaFinal VARCHAR(19), IN p_IdUsuario INT)
BEGIN
    INSERT INTO descargassat (Estado, IdSolicitudSAT, TipoComprobante, FechaInicial, FechaFinal, IdUsuario, FechaCreacion)
    VALUES (p_Estado, p_IdSolicitudSAT, p_TipoComprobante, p_FechaInicial, p_FechaFinal, p_IdUsuario, NOW());
END $$

-- Agrega los registros iniciales que falten: parámetros y el periodo del mes en curso.
DROP PROCEDURE IF EXISTS ActualizaDatosIniciales $$
CREATE PROCEDURE ActualizaDatosIniciales()
BEGIN
    INSERT IGNORE INTO parametros (Grupo, Campo, Dato) VALUES
        ('GENERAL', 'RUTADOCS', 'Documentos'),
        ('GENERAL', 'NIVELES', '4'),
        ('GENERAL', 'NIVEL1', '4'),
        ('GENERAL', 'NIVEL2', '3'),
        ('GENERAL', 'NIVEL3', '3'),
        ('GENERAL', 'NIVEL4', '3'),
        ('GENERAL', 'NIVELENVIOSAT', '2'),
        ('CORREO', 'ENVIANOTIFICACIONES', '0'),
        ('CORREO', 'TIPOCORREO', '0');
    IF NOT EXISTS (SELECT 1 FROM periodos) THEN
        INSERT INTO periodos (Periodo, Anio, Mes, DisplayPeriodo, Cerrado)
        VALUES (DATE_FORMAT(CURDATE(), '%Y%m'), YEAR(CURDATE()), MONTH(CURDATE()), DATE_FORMAT(CURDATE(), '%Y/%m'), 0);
    END IF;
END $$

CALL ActualizaDatosIniciales() $$

-- Catálogo de cuentas (tipos de cuenta, código agrupador del SAT, cuentas y su alta/cambio/baja).
CREATE TABLE IF NOT EXISTS tiposcontables (
    Tipo INT NOT NULL,
    Descripcion VARCHAR(100) NOT NULL DEFAULT '',
    Naturaleza CHAR(1) NOT NULL DEFAULT 'D',
    PRIMARY KEY (Tipo)
) ENGINE=InnoDB $$

INSERT IGNORE INTO tiposcontables (Tipo, Descripcion, Naturaleza) VALUES
    (1, 'ACTIVO', 'D'), (2, 'PASIVO', 'A'), (3, 'CAPITAL', 'A'), (4, 'INGRESOS', 'A'),
    (5, 'COSTOS', 'D'), (6, 'GASTOS', 'D'), (7, 'RESULTADO INTEGRAL DE FINANCIAMIENTO', 'D') $$

-- Código agrupador de cuentas del SAT (Anexo 24): sólo los niveles 1 y 2 de los grupos de uso común.
CREATE TABLE IF NOT EXISTS satcuentas (
    Cuenta VARCHAR(10) NOT NULL,
    Descripcion VARCHAR(200) NOT NULL DEFAULT '',
    Nivel INT NOT NULL DEFAULT 1,
    PRIMARY KEY (Cuenta)
) ENGINE=InnoDB $$

INSERT IGNORE INTO satcuentas (Cuenta, Descripcion, Nivel) VALUES
    ('100', 'Activo', 1), ('100.01', 'Activo a corto plazo', 2), ('100.02', 'Activo a largo plazo', 2),
    ('101', 'Caja', 1), ('101.01', 'Caja y efectivo', 2),
    ('102', 'Bancos', 1), ('102.01', 'Bancos nacionales', 2), ('102.02', 'Bancos extranjeros', 2),
    ('103', 'Inversiones', 1), ('103.01', 'Inversiones temporales', 2),
    ('105', 'Clientes', 1), ('105.01', 'Clientes nacionales', 2), ('105.02', 'Clientes extranjeros', 2),
    ('107', 'Deudores diversos', 1), ('107.01', 'Funcionarios y empleados', 2),
    ('115', 'Inventario', 1), ('115.01', 'Inventario', 2),
    ('118', 'Impuestos acreditables pagados', 1), ('118.01', 'IVA acreditable pagado', 2),
    ('119', 'Impuestos acreditables por pagar', 1), ('119.01', 'IVA pendiente de pago', 2),
    ('120', 'Anticipo a proveedores', 1), ('120.01', 'Anticipo a proveedores nacionales', 2),
    ('151', 'Terrenos', 1), ('151.01', 'Terrenos', 2),
    ('152', 'Edificios', 1), ('152.01', 'Edificios', 2),
    ('153', 'Maquinaria y equipo', 1), ('153.01', 'Maquinaria y equipo', 2),
    ('154', 'Automóviles, autobuses, camiones de carga, tractocamiones, montacargas y remolques', 1),
    ('154.01', 'Automóviles, autobuses, camiones de carga, tractocamiones, montacargas y remolques', 2),
    ('155', 'Mobiliario y equipo de oficina', 1), ('155.01', 'Mobiliario y equipo de oficina', 2),
    ('156', 'Equipo de cómputo', 1), ('156.01', 'Equipo de cómputo', 2),
    ('171', 'Depreciación acumulada de activos fijos', 1), ('171.01', 'Depreciación acumulada de edificios', 2),
    ('184', 'Depósitos en garantía', 1), ('184.01', 'Depósitos de fianzas', 2),
    ('200', 'Pasivo', 1), ('200.01', 'Pasivo a corto plazo', 2), ('200.02', 'Pasivo a largo plazo', 2),
    ('201', 'Proveedores', 1), ('201.01', 'Proveedores nacionales', 2), ('201.02', 'Proveedores extranjeros', 2),
    ('205', 'Acreedores diversos a corto plazo', 1), ('205.01', 'Socios, accionistas o representante legal', 2),
    ('208', 'Impuestos trasladados cobrados', 1), ('208.01', 'IVA trasladado cobrado', 2),
    ('209', 'Impuestos trasladados no cobrados', 1), ('209.01', 'IVA trasladado no cobrado', 2),
    ('210', 'Provisión de sueldos y salarios por pagar', 1), ('210.01', 'Provisión de sueldos y salarios por pagar', 2),
    ('211', 'Provisión de contribuciones de seguridad social por pagar', 1), ('211.01', 'Provisión de IMSS patronal por pagar', 2),
    ('213', 'Impuestos y derechos por pagar', 1), ('213.01', 'IVA por pagar', 2), ('213.03', 'ISR por pagar', 2),
    ('216', 'Impuestos retenidos', 1), ('216.01', 'Impuestos retenidos de ISR por sueldos y salarios', 2),
    ('300', 'Capital contable', 1),
    ('301', 'Capital social', 1), ('301.01', 'Capital fijo', 2), ('301.02', 'Capital variable', 2),
    ('304', 'Resultado de ejercicios anteriores', 1), ('304.01', 'Utilidad de ejercicios anteriores', 2),
    ('304.02', 'Pérdida de ejercicios anteriores', 2),
    ('305', 'Resultado del ejercicio', 1), ('305.01', 'Utilidad del ejercicio', 2), ('305.02', 'Pérdida del ejercicio', 2),
    ('400', 'Ingresos', 1),
    ('401', 'Ingresos', 1), ('401.01', 'Ventas y/o servicios gravados a la tasa general', 2),
    ('402', 'Devoluciones, descuentos o bonificaciones sobre ingresos', 1),
    ('402.01', 'Devoluciones, descuentos o bonificaciones sobre ventas y/o servicios a la tasa general', 2),
    ('403', 'Otros ingresos', 1), ('403.01', 'Otros Ingresos', 2),
    ('500', 'Costos', 1),
    ('501', 'Costo de venta y/o servicio', 1), ('501.01', 'Costo de venta', 2),
    ('600', 'Gastos', 1),
    ('601', 'Gastos generales', 1), ('601.01', 'Sueldos y salarios', 2), ('601.84', 'Otros gastos generales', 2),
    ('602', 'Gastos de venta', 1), ('602.01', 'Sueldos y salarios', 2),
    ('603', 'Gastos de administración', 1), ('603.01', 'Sueldos y salarios', 2),
    ('700', 'Resultado integral de financiamiento', 1),
    ('701', 'Gastos financieros', 1), ('701.01', 'Pérdida cambiaria', 2),
    ('702', 'Productos financieros', 1), ('702.01', 'Utilidad cambiaria', 2) $$

-- Nivel 0 es la cuenta de mayor; ParentId 0, sin cuenta padre.
CREATE TABLE IF NOT EXISTS catalogocuentas (
    IdCuenta INT NOT NULL AUTO_INCREMENT,
    ParentId INT NOT NULL DEFAULT 0,
    Nivel INT NOT NULL DEFAULT 0,
    Cuenta VARCHAR(30) NOT NULL,
    Nombre VARCHAR(200) NOT NULL DEFAULT '',
    Tipo INT NOT NULL DEFAULT 0,
    Naturaleza CHAR(1) NOT NULL DEFAULT 'D',
    CuentaSAT VARCHAR(10) NOT NULL DEFAULT '',
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdCuenta),
    UNIQUE KEY uk_catalogocuentas (Cuenta),
    KEY ix_catalogocuentas_parent (ParentId)
) ENGINE=InnoDB $$

-- p_TipoMov: 1 alta (regresa el nuevo IdCuenta en p_LastIdCuenta), 2 cambio, 3 baja de la cuenta y sus subcuentas.
DROP PROCEDURE IF EXISTS ActualizaCatalogoCuentas $$
CREATE PROCEDURE ActualizaCatalogoCuentas(IN p_TipoMov INT, IN p_ParentId INT, IN p_Nivel INT, IN p_Cuenta VARCHAR(30),
    IN p_Nombre VARCHAR(200), IN p_Tipo INT, IN p_Naturaleza CHAR(1), IN p_CuentaSAT VARCHAR(10), IN p_IdUsuario INT,
    IN p_IdCuenta INT, OUT p_LastIdCuenta INT)
BEGIN
    SET p_LastIdCuenta = 0;
    IF p_TipoMov = 1 THEN
        INSERT INTO catalogocuentas (ParentId, Nivel, Cuenta, Nombre, Tipo, Naturaleza, CuentaSAT, IdUsuario, FechaCreacion)
        VALUES (IFNULL(p_ParentId, 0), p_Nivel, p_Cuenta, p_Nombre, p_Tipo, p_Naturaleza, IFNULL(p_CuentaSAT, ''), p_IdUsuario, NOW());
        SET p_LastIdCuenta = LAST_INSERT_ID();
    ELSEIF p_TipoMov = 2 THEN
        UPDATE catalogocuentas SET Cuenta = p_Cuenta, Nombre = p_Nombre, Tipo = p_Tipo, Naturaleza = p_Naturaleza,
               CuentaSAT = IFNULL(p_CuentaSAT, ''), IdUsuario = p_IdUsuario, FechaActualizacion = NOW()
         WHERE IdCuenta = p_IdCuenta;
    ELSEIF p_TipoMov = 3 THEN
        DELETE FROM catalogocuentas WHERE IdCuenta IN (
            WITH RECURSIVE cuentas AS (SELECT IdCuenta FROM catalogocuentas WHERE IdCuenta = p_IdCuenta
                UNION ALL SELECT c.IdCuenta FROM catalogocuentas c INNER JOIN cuentas s ON c.ParentId = s.IdCuenta)
            SELECT IdCuenta FROM cuentas);
    END IF;
END $$

-- Periodos: saldos iniciales por periodo y cuenta, que el traspaso de saldos llena con los
-- finales del periodo anterior. Las pólizas y sus partidas van aquí porque las leen los
-- saldos y la póliza anual.
CREATE TABLE IF NOT EXISTS polizas (
    IdPoliza INT NOT NULL AUTO_INCREMENT,
    IdPeriodo INT NOT NULL,
    IdFolioPoliza INT NOT NULL DEFAULT 0,
    Folio VARCHAR(20) NOT NULL DEFAULT '',
    Fecha DATE NULL,
    Concepto VARCHAR(250) NOT NULL DEFAULT '',
    TotalCargos DECIMAL(18,2) NOT NULL DEFAULT 0,
    TotalAbonos DECIMAL(18,2) NOT NULL DEFAULT 0,
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdPoliza),
    KEY ix_polizas (IdPeriodo)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS partpolizas (
    IdPartPoliza INT NOT NULL AUTO_INCREMENT,
    IdPoliza INT NOT NULL DEFAULT 0,
    IdPeriodo INT NOT NULL DEFAULT 0,
    IdCuenta INT NOT NULL DEFAULT 0,
    Concepto VARCHAR(250) NOT NULL DEFAULT '',
    Cargo DECIMAL(18,2) NOT NULL DEFAULT 0,
    Abono DECIMAL(18,2) NOT NULL DEFAULT 0,
    IdCFDI INT NOT NULL DEFAULT 0,
    PrecargaDIOT TINYINT(1) NOT NULL DEFAULT 0,
    DIOT MEDIUMBLOB NULL,
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    PRIMARY KEY (IdPartPoliza),
    KEY ix_partpolizas (IdPoliza),
    KEY ix_partpolizas_cuenta (IdPeriodo, IdCuenta)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS saldos (
    IdPeriodo INT NOT NULL,
    IdCuenta INT NOT NULL,
    SaldoInicial DECIMAL(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (IdPeriodo, IdCuenta)
) ENGINE=InnoDB $$

-- Saldo final de cada cuenta del periodo origen como saldo inicial del destino (en la naturaleza
-- de la cuenta: D cargos menos abonos, A abonos menos cargos); el traspaso repetido lo reemplaza.
DROP PROCEDURE IF EXISTS ActualizaTraspasoSaldos $$
CREATE PROCEDURE ActualizaTraspasoSaldos(IN p_IdPeriodoOrigen INT, IN p_IdPeriodoDestino INT)
BEGIN
    DELETE FROM saldos WHERE IdPeriodo = p_IdPeriodoDestino;
    INSERT INTO saldos (IdPeriodo, IdCuenta, SaldoInicial)
    SELECT p_IdPeriodoDestino, m.IdCuenta, SUM(m.Importe)
      FROM (SELECT IdCuenta, SaldoInicial AS Importe FROM saldos WHERE IdPeriodo = p_IdPeriodoOrigen
            UNION ALL
            SELECT pp.IdCuenta, IF(c.Naturaleza = 'A', pp.Abono - pp.Cargo, pp.Cargo - pp.Abono)
              FROM partpolizas pp INNER JOIN catalogocuentas c ON c.IdCuenta = pp.IdCuenta
             WHERE pp.IdPeriodo = p_IdPeriodoOrigen) m
     GROUP BY m.IdCuenta;
END $$

-- Encabezado de póliza, con los parámetros de prPolizas: 1 alta (regresa el IdPoliza), 2 cambio
-- (sus partidas se borran y prPolizas las vuelve a dar de alta), 3 baja con sus partidas. En el alta
-- el folio de un tipo automático es su código y el consecutivo siguiente al ancho del tipo; cambio y
-- baja sueltan los CFDI de la póliza, que ActualizaPartPolizas vuelve a ligar.
DROP PROCEDURE IF EXISTS ActualizaPolizas $$
CREATE PROCEDURE ActualizaPolizas(IN p_TipoMov INT, IN p_IdPeriodo INT, IN p_IdFolioPoliza INT, IN p_Folio VARCHAR(20),
    IN p_Fecha DATE, IN p_Concepto VARCHAR(250), IN p_TotalCargos DECIMAL(18,2), IN p_TotalAbonos DECIMAL(18,2),
    IN p_IdUsuario INT, IN p_IdPoliza INT, OUT p_LastIdPoliza INT)
BEGIN
    DECLARE v_Folio VARCHAR(20) DEFAULT IFNULL(p_Folio, '');
    SET p_LastIdPoliza = 0;
    IF p_TipoMov = 1 THEN
        UPDATE folios SET Consecutivo = Consecutivo + 1 WHERE IdFolio = p_IdFolioPoliza AND Automatico = 1;
        IF ROW_COUNT() > 0 THEN
            SELECT CONCAT(Codigo, LPAD(Consecutivo, GREATEST(Ancho, CHAR_LENGTH(Consecutivo)), '0')) INTO v_Folio
              FROM folios WHERE IdFolio = p_IdFolioPoliza;
        END IF;
        INSERT INTO polizas (IdPeriodo, IdFolioPoliza, Folio, Fecha, Concepto, TotalCargos, TotalAbonos, IdUsuario, FechaCreacion)
        VALUES (p_IdPeriodo, p_IdFolioPoliza, v_Folio, p_Fecha, p_Concepto, p_TotalCargos, p_TotalAbonos, p_IdUsuario, NOW());
        SET p_LastIdPoliza = LAST_INSERT_ID();
    ELSE
        UPDATE cfdis SET IdPoliza = 0 WHERE IdPoliza = p_IdPoliza;
        DELETE FROM partpolizas WHERE IdPoliza = p_IdPoliza;
        IF p_TipoMov = 2 THEN
            UPDATE polizas SET IdFolioPoliza = p_IdFolioPoliza, Fecha = p_Fecha, Concepto = p_Concepto,
                   TotalCargos = p_TotalCargos, TotalAbonos = p_TotalAbonos, IdUsuario = p_IdUsuario, FechaActualizacion = NOW()
             WHERE IdPoliza = p_IdPoliza;
        ELSE
            DELETE FROM polizas WHERE IdPoliza = p_IdPoliza;
        END IF;
    END IF;
END $$

DROP PROCEDURE IF EXISTS ActualizaPartPolizas $$
CREATE PROCEDURE ActualizaPartPolizas(IN p_IdPoliza INT, IN p_IdPeriodo INT, IN p_IdCuenta INT, IN p_Concepto VARCHAR(250),
    IN p_Cargo DECIMAL(18,2), IN p_Abono DECIMAL(18,2), IN p_IdCFDI INT, IN p_PrecargaDIOT TINYINT, IN p_IdUsuario INT,
    OUT p_LastIdPartida INT)
BEGIN
    INSERT INTO partpolizas (IdPoliza, IdPeriodo, IdCuenta, Concepto, Cargo, Abono, IdCFDI, PrecargaDIOT, IdUsuario, FechaCreacion)
    VALUES (p_IdPoliza, p_IdPeriodo, p_IdCuenta, p_Concepto, p_Cargo, p_Abono, IFNULL(p_IdCFDI, 0), IFNULL(p_PrecargaDIOT, 0), p_IdUsuario, NOW());
    SET p_LastIdPartida = LAST_INSERT_ID();
    -- El CFDI de la partida queda contabilizado en la póliza.
    IF p_IdCFDI > 0 THEN
        UPDATE cfdis SET IdPoliza = p_IdPoliza WHERE IdCFDI = p_IdCFDI;
    END IF;
END $$

-- RFCs de clientes, proveedores y empleados (rfcs, ActualizaRFCS) y catálogos del SAT de la DIOT.
CREATE TABLE IF NOT EXISTS satpaises (
    Codigo VARCHAR(3) NOT NULL,
    Descripcion VARCHAR(100) NOT NULL DEFAULT '',
    PRIMARY KEY (Codigo)
) ENGINE=InnoDB $$

INSERT IGNORE INTO satpaises (Codigo, Descripcion) VALUES
    ('ARG', 'Argentina'), ('AUS', 'Australia'), ('BEL', 'Bélgica'), ('BRA', 'Brasil'), ('CAN', 'Canadá'),
    ('CHE', 'Suiza'), ('CHL', 'Chile'), ('CHN', 'China'), ('COL', 'Colombia'), ('CRI', 'Costa Rica'),
    ('DEU', 'Alemania'), ('ESP', 'España'), ('FRA', 'Francia'), ('GBR', 'Reino Unido'), ('GTM', 'Guatemala'),
    ('IND', 'India'), ('ITA', 'Italia'), ('JPN', 'Japón'), ('KOR', 'Corea del Sur'), ('NLD', 'Países Bajos'),
    ('PAN', 'Panamá'), ('PER', 'Perú'), ('SGP', 'Singapur'), ('TWN', 'Taiwán'), ('USA', 'Estados Unidos de América'),
    ('ZZZ', 'Otro') $$

CREATE TABLE IF NOT EXISTS sattipotercero (
    IdTipoTercero VARCHAR(2) NOT NULL,
    TipoTercero VARCHAR(60) NOT NULL DEFAULT '',
    PRIMARY KEY (IdTipoTercero)
) ENGINE=InnoDB $$

INSERT IGNORE INTO sattipotercero (IdTipoTercero, TipoTercero) VALUES
    ('04', 'Proveedor nacional'), ('05', 'Proveedor extranjero'), ('15', 'Proveedor global') $$

-- Tipos de operación que admite cada tipo de tercero.
CREATE TABLE IF NOT EXISTS sattipooperacion (
    IdTipoTercero VARCHAR(2) NOT NULL,
    IdTipoOperacion VARCHAR(2) NOT NULL,
    TipoOperacion VARCHAR(60) NOT NULL DEFAULT '',
    PRIMARY KEY (IdTipoTercero, IdTipoOperacion)
) ENGINE=InnoDB $$

INSERT IGNORE INTO sattipooperacion (IdTipoTercero, IdTipoOperacion, TipoOperacion) VALUES
    ('04', '02', 'Enajenación de bienes'), ('04', '03', 'Prestación de servicios profesionales'),
    ('04', '06', 'Uso o goce temporal de bienes'), ('04', '85', 'Otros'),
    ('05', '02', 'Enajenación de bienes'), ('05', '03', 'Prestación de servicios profesionales'),
    ('05', '06', 'Uso o goce temporal de bienes'), ('05', '07', 'Importación de bienes o servicios'),
    ('05', '08', 'Importación por transferencia virtual'), ('05', '85', 'Otros'),
    ('15', '85', 'Otros'), ('15', '87', 'Operaciones globales') $$

-- Plantillas contables (mínimo que lee la configuración de los RFCs; se completan más abajo) y tipos de importe:
-- Tipo es la Llave con que prCFDI guarda cada importe en cfdisimportes; Cargo/Abono de las partidas son IdImporte.
CREATE TABLE IF NOT EXISTS tiposimportes (
    IdImporte INT NOT NULL,
    Tipo VARCHAR(30) NOT NULL,
    Descripcion VARCHAR(100) NOT NULL DEFAULT '',
    PRIMARY KEY (IdImporte),
    UNIQUE KEY uk_tiposimportes (Tipo)
) ENGINE=InnoDB $$

INSERT IGNORE INTO tiposimportes (IdImporte, Tipo, Descripcion) VALUES
    (1, 'IMPORTE', 'Importe de los conceptos'), (2, 'DESCUENTO', 'Descuento'), (3, 'SUBTOTAL', 'Subtotal (importe menos descuento)'),
    (4, 'IVA', 'IVA trasladado'), (5, 'IEPS', 'IEPS trasladado'), (6, 'RETISR', 'ISR retenido'), (7, 'RETIVA', 'IVA retenido'),
    (8, 'PERCEPCIONES', 'Total de percepciones'), (9, 'DEDUCCIONES', 'Total de deducciones'), (10, 'OTROSPAGOS', 'Total de otros pagos'),
    (11, 'PAGOS', 'Monto de los pagos'), (12, 'TOTAL', 'Total del comprobante') $$

CREATE TABLE IF NOT EXISTS plantillascontables (
    IdPlantillaContable INT NOT NULL AUTO_INCREMENT,
    Codigo VARCHAR(25) NOT NULL,
    Descripcion VARCHAR(200) NOT NULL DEFAULT '',
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdPlantillaContable),
    UNIQUE KEY uk_plantillascontables (Codigo)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS partplantillascontables (
    IdPartPlantillaContable INT NOT NULL AUTO_INCREMENT,
    IdPlantillaContable INT NOT NULL,
    IdCuenta INT NOT NULL DEFAULT 0,
    Cargo INT NOT NULL DEFAULT 0,
    Abono INT NOT NULL DEFAULT 0,
    IdUsuario INT NOT NULL DEFAULT 0,
    PRIMARY KEY (IdPartPlantillaContable),
    KEY ix_partplantillascontables (IdPlantillaContable)
) ENGINE=InnoDB $$

-- Tipo: 1 cliente, 2 proveedor, 3 empleado. Configuracion: csRFC serializado (BinaryFormatter).
CREATE TABLE IF NOT EXISTS rfcs (
    IdRFC INT NOT NULL AUTO_INCREMENT,
    Tipo INT NOT NULL,
    RFC VARCHAR(20) NOT NULL,
    Nombre VARCHAR(300) NOT NULL DEFAULT '',
    TipoZonaFronteriza INT NOT NULL DEFAULT 0,
    TipoTercero VARCHAR(2) NOT NULL DEFAULT '',
    TipoOperacion VARCHAR(2) NOT NULL DEFAULT '',
    IdFiscal VARCHAR(40) NOT NULL DEFAULT '',
    Pais VARCHAR(3) NOT NULL DEFAULT '',
    Nacionalidad VARCHAR(100) NOT NULL DEFAULT '',
    Jurisdiccion VARCHAR(100) NOT NULL DEFAULT '',
    Configuracion MEDIUMBLOB NULL,
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdRFC),
    KEY ix_rfcs_tipo_rfc (Tipo, RFC)
) ENGINE=InnoDB $$

-- p_TipoMov: 1 alta (regresa el nuevo IdRFC en p_LastIdRFC), 2 cambio, 3 baja.
DROP PROCEDURE IF EXISTS ActualizaRFCS $$
CREATE PROCEDURE ActualizaRFCS(IN p_TipoMov INT, IN p_Tipo INT, IN p_RFC VARCHAR(20), IN p_TipoZonaFronteriza INT,
    IN p_Nombre VARCHAR(300), IN p_TipoTercero VARCHAR(2), IN p_TipoOperacion VARCHAR(2), IN p_IdFiscal VARCHAR(40),
    IN p_Pais VARCHAR(3), IN p_Nacionalidad VARCHAR(100), IN p_Jurisdiccion VARCHAR(100), IN p_IdUsuario INT,
    IN p_IdRFC INT, OUT p_LastIdRFC INT)
BEGIN
    SET p_LastIdRFC = 0;
    IF p_TipoMov = 1 THEN
        INSERT INTO rfcs (Tipo, RFC, Nombre, TipoZonaFronteriza, TipoTercero, TipoOperacion, IdFiscal, Pais, Nacionalidad,
               Jurisdiccion, IdUsuario, FechaCreacion, FechaActualizacion)
        VALUES (p_Tipo, p_RFC, p_Nombre, IFNULL(p_TipoZonaFronteriza, 0), p_TipoTercero, p_TipoOperacion, p_IdFiscal, p_Pais,
               p_Nacionalidad, p_Jurisdiccion, p_IdUsuario, NOW(), NOW());
        SET p_LastIdRFC = LAST_INSERT_ID();
    ELSEIF p_TipoMov = 2 THEN
        UPDATE rfcs SET RFC = p_RFC, Nombre = p_Nombre, TipoZonaFronteriza = IFNULL(p_TipoZonaFronteriza, 0),
               TipoTercero = p_TipoTercero, TipoOperacion = p_TipoOperacion, IdFiscal = p_IdFiscal, Pais = p_Pais,
               Nacionalidad = p_Nacionalidad, Jurisdiccion = p_Jurisdiccion, IdUsuario = p_IdUsuario, FechaActualizacion = NOW()
         WHERE IdRFC = p_IdRFC;
    ELSEIF p_TipoMov = 3 THEN
        DELETE FROM rfcs WHERE IdRFC = p_IdRFC;
    END IF;
END $$

-- Formatos de impresión: formato de la póliza que Polizas imprime por csVisorFormatos, que
-- pasa p_IdDocumento (IdPoliza) y p_IdEmpresa. Lee polizas, partpolizas y catalogocuentas (creadas
-- arriba) y el nombre de la empresa del esquema padre.
DROP PROCEDURE IF EXISTS FormatoPoliza $$
CREATE PROCEDURE FormatoPoliza(IN p_IdDocumento INT, IN p_IdEmpresa INT)
BEGIN
    SELECT e.Nombre AS Empresa, p.Folio, p.Fecha, p.Concepto AS ConceptoPoliza, c.Cuenta, c.Nombre AS NombreCuenta,
           pp.Concepto, pp.Cargo, pp.Abono
      FROM polizas p
     INNER JOIN partpolizas pp ON pp.IdPoliza = p.IdPoliza
      LEFT JOIN catalogocuentas c ON c.IdCuenta = pp.IdCuenta
      LEFT JOIN TorvaDor.empresas e ON e.IdEmpresa = p_IdEmpresa
     WHERE p.IdPoliza = p_IdDocumento
     ORDER BY pp.IdPartPoliza;
END $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'FORMATOS', 'POLIZA CONTABLE',
'<XtraReport Title="Póliza contable" DataMember="Poliza">
  <Parameters>
    <Parameter Name="p_IdDocumento" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor">
    <StoredProcQuery Name="Poliza" StoredProcName="FormatoPoliza">
      <Parameter Name="p_IdDocumento" Value="?p_IdDocumento" />
      <Parameter Name="p_IdEmpresa" Value="?p_IdEmpresa" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Folio" Caption="Folio" Width="40" />
    <Column Field="Fecha" Caption="Fecha" Width="50" Format="{0:dd/MM/yyyy}" />
    <Column Field="Cuenta" Caption="Cuenta" Width="70" />
    <Column Field="NombreCuenta" Caption="Nombre" Width="110" />
    <Column Field="Concepto" Caption="Concepto" />
    <Column Field="Cargo" Caption="Cargo" Width="65" Format="{0:N2}" />
    <Column Field="Abono" Caption="Abono" Width="65" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL
 WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Modulo = 'FORMATOS' AND Nombre = 'POLIZA CONTABLE') $$

-- Opciones del menú (el Tag de cada opción del ribbon) sobre las que se dan permisos a cada rol.
CREATE TABLE IF NOT EXISTS menus (
    IdMenu INT NOT NULL,
    Descripcion VARCHAR(100) NOT NULL DEFAULT '',
    PRIMARY KEY (IdMenu)
) ENGINE=InnoDB $$

INSERT IGNORE INTO menus (IdMenu, Descripcion) VALUES
    (1, 'HERRAMIENTAS'),
    (2, 'PERSONALIZAR'),
    (3, 'UTILERÍAS'),
    (4, 'ROLES'),
    (5, 'USUARIOS'),
    (6, 'FOLIOS'),
    (7, 'PARÁMETROS DEL SISTEMA'),
    (8, 'EDITAR TABLAS'),
    (9, 'INTERPRETE SQL'),
    (10, 'EMPRESAS'),
    (12, 'MIGRACIONES'),
    (13, 'FORMATOS DE IMPRESIÓN'),
    (14, 'ARCHIVO'),
    (15, 'ADMINISTRACIÓN DE CATÁLOGOS'),
    (16, 'CATÁLOGO DE CUENTAS'),
    (17, 'ADMINISTRACIÓN DE PERIODOS'),
    (18, 'CREAR SIGUIENTE PERIODO'),
    (19, 'CAMBIO DE PERIODO'),
    (20, 'TRASPASO DE SALDOS'),
    (21, 'CONTROL DE PERIODOS'),
    (22, 'PÓLIZAS DEL PERIODO'),
    (23, 'PLANTILLAS CONTABLES'),
    (24, 'CATÁLOGO DE RFCS'),
    (25, 'VISOR CFDI'),
    (26, 'CLIENTES'),
    (27, 'PROVEEDORES'),
    (28, 'EMPLEADOS'),
    (29, 'REPORTES'),
    (30, 'REPORTE: CATÁLOGO DE CUENTAS'),
    (31, 'REPORTE: SALDOS ACTUALES'),
    (32, 'REPORTE: LIBRO MAYOR'),
    (33, 'REPORTE: BALANZA DE COMPROBACIÓN'),
    (34, 'REPORTE: BALANZA DETALLADA'),
    (35, 'REPORTE: RELACIÓN DE AUXILIARES'),
    (36, 'GENERADOR DE REPORTES'),
    (37, 'REPORTE: DIARIO GENERAL'),
    (38, 'REPORTE: SALDOS PROMEDIO'),
    (39, 'REPORTE: LIBRO ANUAL'),
    (40, 'REPORTE: BALANCE GENERAL'),
    (41, 'REPORTE: ESTADO DE RESULTADOS'),
    (42, 'REPORTE: IMPRIME PÓLIZAS'),
    (43, 'CONTABILIDAD ELECTRÓNICA'),
    (44, 'SAT: CATÁLOGO DE CUENTAS'),
    (45, 'SAT: BALANZA DE COMPROBACIÓN'),
    (46, 'SAT: PÓLIZAS'),
    (47, 'SAT: AUXILIAR DE CUENTAS'),
    (48, 'DIOT'),
    (49, 'PÓLIZA ANUAL'),
    (50, 'PÓLIZAS MODELO') $$

-- Roles y usuarios viven en el esquema padre; se escriben por las vistas. p_TipoMov: 1 alta, 2 cambio, 3 baja.
DROP PROCEDURE IF EXISTS ActualizaRoles $$
CREATE PROCEDURE ActualizaRoles(IN p_TipoMov INT, IN p_Descripcion VARCHAR(100), IN p_IdUsuario INT,
    IN p_IdRol INT, OUT p_LastIdRol INT)
BEGIN
    SET p_LastIdRol = 0;
    IF p_TipoMov = 1 THEN
        INSERT INTO roles (Descripcion, IdUsuario, FechaCreacion) VALUES (p_Descripcion, p_IdUsuario, NOW());
        SET p_LastIdRol = LAST_INSERT_ID();
    ELSEIF p_TipoMov = 2 THEN
        UPDATE roles SET Descripcion = p_Descripcion, IdUsuario = p_IdUsuario, FechaActualizacion = NOW()
         WHERE IdRol = p_IdRol;
    ELSEIF p_TipoMov = 3 THEN
        DELETE FROM permisos WHERE IdRol = p_IdRol;
        DELETE FROM roles WHERE IdRol = p_IdRol;
    END IF;
END $$

-- Una contraseña vacía en un cambio deja la que el usuario tenía.
DROP PROCEDURE IF EXISTS ActualizaUsuarios $$
CREATE PROCEDURE ActualizaUsuarios(IN p_TipoMov INT, IN p_IdRol INT, IN p_Codigo VARCHAR(20), IN p_Password VARCHAR(255),
    IN p_Nombre VARCHAR(100), IN p_ApellidoPaterno VARCHAR(100), IN p_ApellidoMaterno VARCHAR(100),
    IN p_Correo VARCHAR(150), IN p_IdUsuario INT, OUT p_LastIdUsuario INT)
BEGIN
    SET p_LastIdUsuario = 0;
    IF p_TipoMov = 1 THEN
        INSERT INTO usuarios (IdRol, Codigo, Password, Nombre, ApellidoPaterno, ApellidoMaterno, Correo, FechaCreacion)
        VALUES (p_IdRol, p_Codigo, p_Password, p_Nombre, p_ApellidoPaterno, p_ApellidoMaterno, p_Correo, NOW());
        SET p_LastIdUsuario = LAST_INSERT_ID();
    ELSEIF p_TipoMov = 2 THEN
        UPDATE usuarios SET IdRol = p_IdRol, Codigo = p_Codigo, Password = IF(p_Password = '', Password, p_Password),
               Nombre = p_Nombre, ApellidoPaterno = p_ApellidoPaterno, ApellidoMaterno = p_ApellidoMaterno,
               Correo = p_Correo, FechaActualizacion = NOW()
         WHERE IdUsuario = p_IdUsuario;
    ELSEIF p_TipoMov = 3 THEN
        DELETE FROM usuarios WHERE IdUsuario = p_IdUsuario;
    END IF;
END $$

DROP PROCEDURE IF EXISTS ActualizaParametros $$
CREATE PROCEDURE ActualizaParametros(IN p_Grupo VARCHAR(30), IN p_Campo VARCHAR(50), IN p_Dato VARCHAR(250))
BEGIN
    INSERT INTO parametros (Grupo, Campo, Dato) VALUES (p_Grupo, p_Campo, p_Dato)
    ON DUPLICATE KEY UPDATE Dato = p_Dato;
END $$

-- El certificado vigente es el último cargado (csqlCertificado lee el de mayor IdCertificado).
DROP PROCEDURE IF EXISTS ActualizaCertificado $$
CREATE PROCEDURE ActualizaCertificado(IN p_PFX LONGBLOB, IN p_LlavePassword VARCHAR(250), IN p_FechaInicio DATETIME,
    IN p_FechaTermino DATETIME, IN p_IdUsuario INT)
BEGIN
    INSERT INTO certificate (PFX, LlavePassword, FechaInicio, FechaTermino, IdUsuario, FechaCreacion)
    VALUES (p_PFX, p_LlavePassword, p_FechaInicio, p_FechaTermino, p_IdUsuario, NOW());
END $$

-- Plantillas contables (sus tablas y tipos de importe van arriba, con los RFCs) y pólizas modelo.
-- Los encabezados: p_TipoMov 1 alta (regresa el nuevo Id), 2 cambio, 3 baja. En el cambio se borran las
-- partidas, porque la captura las vuelve a mandar todas; en la baja se van con el encabezado.
DROP PROCEDURE IF EXISTS ActualizaPlantillasContables $$
CREATE PROCEDURE ActualizaPlantillasContables(IN p_TipoMov INT, IN p_Codigo VARCHAR(25), IN p_Descripcion VARCHAR(200),
    IN p_IdUsuario INT, IN p_IdPlantillaContable INT, OUT p_LastIdPlantillaContable INT)
BEGIN
    SET p_LastIdPlantillaContable = 0;
    IF p_TipoMov = 1 THEN
        INSERT INTO plantillascontables (Codigo, Descripcion, IdUsuario, FechaCreacion)
        VALUES (p_Codigo, p_Descripcion, p_IdUsuario, NOW());
        SET p_LastIdPlantillaContable = LAST_INSERT_ID();
    ELSE
        DELETE FROM partplantillascontables WHERE IdPlantillaContable = p_IdPlantillaContable;
        IF p_TipoMov = 2 THEN
            UPDATE plantillascontables SET Descripcion = p_Descripcion, IdUsuario = p_IdUsuario, FechaActualizacion = NOW()
             WHERE IdPlantillaContable = p_IdPlantillaContable;
        ELSEIF p_TipoMov = 3 THEN
            DELETE FROM plantillascontables WHERE IdPlantillaContable = p_IdPlantillaContable;
        END IF;
    END IF;
END $$

-- p_Cargo y p_Abono: IdImporte de tiposimportes (0 si la partida no lleva ese lado).
DROP PROCEDURE IF EXISTS ActualizaPartPlantillasContables $$
CREATE PROCEDURE ActualizaPartPlantillasContables(IN p_IdPlantillaContable INT, IN p_IdCuenta INT, IN p_Cargo INT,
    IN p_Abono INT, IN p_IdUsuario INT)
BEGIN
    INSERT INTO partplantillascontables (IdPlantillaContable, IdCuenta, Cargo, Abono, IdUsuario)
    VALUES (p_IdPlantillaContable, p_IdCuenta, p_Cargo, p_Abono, p_IdUsuario);
END $$

CREATE TABLE IF NOT EXISTS polizasmodelo (
    IdPolizaModelo INT NOT NULL AUTO_INCREMENT,
    Codigo VARCHAR(45) NOT NULL,
    Descripcion VARCHAR(255) NOT NULL DEFAULT '',
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdPolizaModelo),
    UNIQUE KEY uk_polizasmodelo (Codigo)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS partpolizasmodelo (
    IdPartPolizaModelo INT NOT NULL AUTO_INCREMENT,
    IdPolizaModelo INT NOT NULL,
    IdCuenta INT NOT NULL DEFAULT 0,
    IdUsuario INT NOT NULL DEFAULT 0,
    PRIMARY KEY (IdPartPolizaModelo),
    KEY ix_partpolizasmodelo (IdPolizaModelo)
) ENGINE=InnoDB $$

DROP PROCEDURE IF EXISTS ActualizaPolizasModelo $$
CREATE PROCEDURE ActualizaPolizasModelo(IN p_TipoMov INT, IN p_Codigo VARCHAR(45), IN p_Descripcion VARCHAR(255),
    IN p_IdUsuario INT, IN p_IdPolizaModelo INT, OUT p_LastIdPolizaModelo INT)
BEGIN
    SET p_LastIdPolizaModelo = 0;
    IF p_TipoMov = 1 THEN
        INSERT INTO polizasmodelo (Codigo, Descripcion, IdUsuario, FechaCreacion)
        VALUES (p_Codigo, p_Descripcion, p_IdUsuario, NOW());
        SET p_LastIdPolizaModelo = LAST_INSERT_ID();
    ELSE
        DELETE FROM partpolizasmodelo WHERE IdPolizaModelo = p_IdPolizaModelo;
        IF p_TipoMov = 2 THEN
            UPDATE polizasmodelo SET Descripcion = p_Descripcion, IdUsuario = p_IdUsuario, FechaActualizacion = NOW()
             WHERE IdPolizaModelo = p_IdPolizaModelo;
        ELSEIF p_TipoMov = 3 THEN
            DELETE FROM polizasmodelo WHERE IdPolizaModelo = p_IdPolizaModelo;
        END IF;
    END IF;
END $$

DROP PROCEDURE IF EXISTS ActualizaPartPolizasModelo $$
CREATE PROCEDURE ActualizaPartPolizasModelo(IN p_IdPolizaModelo INT, IN p_IdCuenta INT, IN p_IdUsuario INT)
BEGIN
    INSERT INTO partpolizasmodelo (IdPolizaModelo, IdCuenta, IdUsuario)
    VALUES (p_IdPolizaModelo, p_IdCuenta, p_IdUsuario);
END $$

-- Reportes: cada cuenta con sus subcuentas (IdRama es la cuenta o cualquiera de sus padres).
CREATE OR REPLACE VIEW cuentasramas AS
    WITH RECURSIVE r AS (SELECT IdCuenta AS IdRama, IdCuenta FROM catalogocuentas
        UNION ALL SELECT r.IdRama, c.IdCuenta FROM catalogocuentas c INNER JOIN r ON c.ParentId = r.IdCuenta)
    SELECT IdRama, IdCuenta FROM r $$

-- Saldos de cada cuenta en cada periodo de p_IdPeriodoIni a p_IdPeriodoFin (por Periodo) en la tabla
-- temporal tmpsaldos: el inicial de saldos, cargos y abonos de sus partidas y el final, sumando sus
-- subcuentas en la naturaleza de la cuenta (una subcuenta de naturaleza contraria resta).
DROP PROCEDURE IF EXISTS SaldosCuentas $$
CREATE PROCEDURE SaldosCuentas(IN p_IdPeriodoIni INT, IN p_IdPeriodoFin INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmpsaldos;
    CREATE TEMPORARY TABLE tmpsaldos AS
    SELECT x.*, x.SaldoInicial + IF(x.Naturaleza = 'A', -1, 1) * (x.Cargos - x.Abonos) AS SaldoFinal
      FROM (SELECT a.IdCuenta, a.Cuenta, a.Nombre, a.Nivel, a.Tipo, a.Naturaleza, p.IdPeriodo, p.Periodo, p.Mes,
                   IFNULL(SUM(IF(a.Naturaleza = c.Naturaleza, 1, -1) * s.SaldoInicial), 0) AS SaldoInicial,
                   IFNULL(SUM(m.Cargos), 0) AS Cargos, IFNULL(SUM(m.Abonos), 0) AS Abonos
              FROM catalogocuentas a
             INNER JOIN cuentasramas r ON r.IdRama = a.IdCuenta
             INNER JOIN catalogocuentas c ON c.IdCuenta = r.IdCuenta
             INNER JOIN periodos p ON p.Periodo BETWEEN (SELECT Periodo FROM periodos WHERE IdPeriodo = p_IdPeriodoIni)
                                                    AND (SELECT Periodo FROM periodos WHERE IdPeriodo = p_IdPeriodoFin)
              LEFT JOIN saldos s ON s.IdPeriodo = p.IdPeriodo AND s.IdCuenta = c.IdCuenta
              LEFT JOIN (SELECT IdPeriodo, IdCuenta, SUM(Cargo) AS Cargos, SUM(Abono) AS Abonos FROM partpolizas
                          GROUP BY IdPeriodo, IdCuenta) m ON m.IdPeriodo = p.IdPeriodo AND m.IdCuenta = c.IdCuenta
             GROUP BY a.IdCuenta, p.IdPeriodo) x;
END $$

-- Los reportes toman las cuentas de p_CuentaIni a p_CuentaFin con las subcuentas de p_CuentaFin.
DROP PROCEDURE IF EXISTS ReporteCatalogoCuentas $$
CREATE PROCEDURE ReporteCatalogoCuentas(IN p_CuentaIni VARCHAR(30), IN p_CuentaFin VARCHAR(30), IN p_Nivel INT)
BEGIN
    SELECT c.Cuenta, c.Nombre, c.Nivel, IFNULL(t.Descripcion, '') AS Tipo, c.Naturaleza, c.CuentaSAT
      FROM catalogocuentas c LEFT JOIN tiposcontables t ON t.Tipo = c.Tipo
     WHERE (c.Cuenta BETWEEN p_CuentaIni AND p_CuentaFin OR c.Cuenta LIKE CONCAT(p_CuentaFin, '%')) AND c.Nivel <= p_Nivel
     ORDER BY c.Cuenta;
END $$

DROP PROCEDURE IF EXISTS ReporteSaldosActuales $$
CREATE PROCEDURE ReporteSaldosActuales(IN p_IdPeriodo INT, IN p_CuentaIni VARCHAR(30), IN p_CuentaFin VARCHAR(30), IN p_Nivel INT)
BEGIN
    CALL SaldosCuentas(p_IdPeriodo, p_IdPeriodo);
    SELECT Cuenta, Nombre, Nivel, Naturaleza, SaldoFinal AS Saldo FROM tmpsaldos
     WHERE (Cuenta BETWEEN p_CuentaIni AND p_CuentaFin OR Cuenta LIKE CONCAT(p_CuentaFin, '%')) AND Nivel <= p_Nivel
     ORDER BY Cuenta;
END $$

-- Cuentas de mayor (nivel 0): saldo al inicio de p_IdPeriodoIni, cargos y abonos hasta p_IdPeriodoFin y saldo final.
DROP PROCEDURE IF EXISTS ReporteLibroMayor $$
CREATE PROCEDURE ReporteLibroMayor(IN p_IdPeriodoIni INT, IN p_IdPeriodoFin INT, IN p_CuentaIni VARCHAR(30), IN p_CuentaFin VARCHAR(30))
BEGIN
    CALL SaldosCuentas(p_IdPeriodoIni, p_IdPeriodoFin);
    SELECT x.*, x.SaldoInicial + IF(x.Naturaleza = 'A', -1, 1) * (x.Cargos - x.Abonos) AS SaldoFinal
      FROM (SELECT Cuenta, Nombre, Naturaleza, SUM(IF(IdPeriodo = p_IdPeriodoIni, SaldoInicial, 0)) AS SaldoInicial,
                   SUM(Cargos) AS Cargos, SUM(Abonos) AS Abonos
              FROM tmpsaldos WHERE Nivel = 0 AND (Cuenta BETWEEN p_CuentaIni AND p_CuentaFin OR Cuenta LIKE CONCAT(p_CuentaFin, '%'))
             GROUP BY IdCuenta) x
     ORDER BY x.Cuenta;
END $$

-- Balanza de comprobación del periodo hasta el nivel p_Nivel (la de sólo mayor pasa 0): saldos
-- inicial y final en columnas deudora y acreedora.
DROP PROCEDURE IF EXISTS ReporteBalanza $$
CREATE PROCEDURE ReporteBalanza(IN p_IdPeriodo INT, IN p_CuentaIni VARCHAR(30), IN p_CuentaFin VARCHAR(30), IN p_Nivel INT)
BEGIN
    CALL SaldosCuentas(p_IdPeriodo, p_IdPeriodo);
    SELECT Cuenta, Nombre, Nivel,
           GREATEST(IF(Naturaleza = 'A', -1, 1) * SaldoInicial, 0) AS InicialDeudor,
           GREATEST(IF(Naturaleza = 'A', 1, -1) * SaldoInicial, 0) AS InicialAcreedor, Cargos, Abonos,
           GREATEST(IF(Naturaleza = 'A', -1, 1) * SaldoFinal, 0) AS FinalDeudor,
           GREATEST(IF(Naturaleza = 'A', 1, -1) * SaldoFinal, 0) AS FinalAcreedor
      FROM tmpsaldos
     WHERE (Cuenta BETWEEN p_CuentaIni AND p_CuentaFin OR Cuenta LIKE CONCAT(p_CuentaFin, '%')) AND Nivel <= p_Nivel
     ORDER BY Cuenta;
END $$

-- Auxiliar de cada cuenta sin subcuentas con saldo o movimientos: saldo inicial y cada partida de
-- los periodos con el saldo que deja.
DROP PROCEDURE IF EXISTS ReporteRelacionAuxiliares $$
CREATE PROCEDURE ReporteRelacionAuxiliares(IN p_IdPeriodoIni INT, IN p_IdPeriodoFin INT, IN p_CuentaIni VARCHAR(30), IN p_CuentaFin VARCHAR(30))
BEGIN
    CALL SaldosCuentas(p_IdPeriodoIni, p_IdPeriodoIni);
    DROP TEMPORARY TABLE IF EXISTS tmppartidas;
    CREATE TEMPORARY TABLE tmppartidas AS
    SELECT pp.IdCuenta, po.Fecha, IFNULL(po.Folio, '') AS Folio, pp.Concepto, pp.Cargo, pp.Abono,
           CONCAT(pe.Periodo, IFNULL(po.Fecha, ''), LPAD(pp.IdPartPoliza, 11, '0')) AS Orden
      FROM partpolizas pp
     INNER JOIN periodos pe ON pe.IdPeriodo = pp.IdPeriodo
      LEFT JOIN polizas po ON po.IdPoliza = pp.IdPoliza
     WHERE pe.Periodo BETWEEN (SELECT Periodo FROM periodos WHERE IdPeriodo = p_IdPeriodoIni)
                          AND (SELECT Periodo FROM periodos WHERE IdPeriodo = p_IdPeriodoFin);
    SELECT x.Cuenta, x.Nombre, x.Fecha, x.Folio, x.Concepto, x.Cargo, x.Abono,
           SUM(x.Importe) OVER (PARTITION BY x.Cuenta ORDER BY x.Orden) AS Saldo
      FROM (SELECT t.IdCuenta, t.Cuenta, t.Nombre, NULL AS Fecha, '' AS Folio, 'SALDO INICIAL' AS Concepto, 0 AS Cargo, 0 AS Abono,
                   t.SaldoInicial AS Importe, '' AS Orden
              FROM tmpsaldos t WHERE t.SaldoInicial <> 0 OR t.IdCuenta IN (SELECT IdCuenta FROM tmppartidas)
            UNION ALL
            SELECT c.IdCuenta, c.Cuenta, c.Nombre, m.Fecha, m.Folio, m.Concepto, m.Cargo, m.Abono,
                   IF(c.Naturaleza = 'A', -1, 1) * (m.Cargo - m.Abono), m.Orden
              FROM tmppartidas m INNER JOIN catalogocuentas c ON c.IdCuenta = m.IdCuenta) x
     WHERE (x.Cuenta BETWEEN p_CuentaIni AND p_CuentaFin OR x.Cuenta LIKE CONCAT(p_CuentaFin, '%'))
       AND NOT EXISTS (SELECT 1 FROM catalogocuentas h WHERE h.ParentId = x.IdCuenta)
     ORDER BY x.Cuenta, x.Orden;
END $$

DROP PROCEDURE IF EXISTS ReporteDiarioGeneral $$
CREATE PROCEDURE ReporteDiarioGeneral(IN p_FechaIni DATE, IN p_FechaFin DATE)
BEGIN
    SELECT po.Fecha, po.Folio, c.Cuenta, c.Nombre, IF(pp.Concepto = '', po.Concepto, pp.Concepto) AS Concepto, pp.Cargo, pp.Abono
      FROM polizas po
     INNER JOIN partpolizas pp ON pp.IdPoliza = po.IdPoliza
      LEFT JOIN catalogocuentas c ON c.IdCuenta = pp.IdCuenta
     WHERE po.Fecha BETWEEN p_FechaIni AND p_FechaFin
     ORDER BY po.Fecha, po.Folio, po.IdPoliza, pp.IdPartPoliza;
END $$

-- Promedio de los saldos finales de los meses (1 a 12) de los periodos.
DROP PROCEDURE IF EXISTS ReporteSaldosPromedio $$
CREATE PROCEDURE ReporteSaldosPromedio(IN p_IdPeriodoIni INT, IN p_IdPeriodoFin INT, IN p_CuentaIni VARCHAR(30), IN p_CuentaFin VARCHAR(30))
BEGIN
    CALL SaldosCuentas(p_IdPeriodoIni, p_IdPeriodoFin);
    SELECT Cuenta, Nombre, COUNT(*) AS Meses, SUM(SaldoFinal) AS SumaSaldos, ROUND(AVG(SaldoFinal), 2) AS SaldoPromedio
      FROM tmpsaldos
     WHERE Mes <= 12 AND (Cuenta BETWEEN p_CuentaIni AND p_CuentaFin OR Cuenta LIKE CONCAT(p_CuentaFin, '%'))
     GROUP BY IdCuenta ORDER BY Cuenta;
END $$

-- Cuentas de mayor mes por mes (periodos del año, con el 13).
DROP PROCEDURE IF EXISTS ReporteLibroAnual $$
CREATE PROCEDURE ReporteLibroAnual(IN p_Anio INT)
BEGIN
    DECLARE v_Ini, v_Fin INT DEFAULT 0;
    SELECT IdPeriodo INTO v_Ini FROM periodos WHERE Anio = p_Anio ORDER BY Periodo LIMIT 1;
    SELECT IdPeriodo INTO v_Fin FROM periodos WHERE Anio = p_Anio ORDER BY Periodo DESC LIMIT 1;
    CALL SaldosCuentas(v_Ini, v_Fin);
    SELECT Periodo, Cuenta, Nombre, SaldoInicial, Cargos, Abonos, SaldoFinal FROM tmpsaldos
     WHERE Nivel = 0 ORDER BY Cuenta, Periodo;
END $$

-- Cuentas de mayor de activo, pasivo y capital en la naturaleza de su grupo, el resultado del
-- ejercicio (cuentas de resultados, tipo 4 en adelante) en el capital y los totales.
DROP PROCEDURE IF EXISTS ReporteBalanceGeneral $$
CREATE PROCEDURE ReporteBalanceGeneral(IN p_IdPeriodo INT)
BEGIN
    CALL SaldosCuentas(p_IdPeriodo, p_IdPeriodo);
    DROP TEMPORARY TABLE IF EXISTS tmpbalance;
    CREATE TEMPORARY TABLE tmpbalance AS
    SELECT t.Tipo AS Orden, 0 AS Linea, g.Descripcion AS Grupo, t.Cuenta, t.Nombre,
           IF(t.Naturaleza = g.Naturaleza, 1, -1) * t.SaldoFinal AS Saldo
      FROM tmpsaldos t INNER JOIN tiposcontables g ON g.Tipo = t.Tipo
     WHERE t.Nivel = 0 AND t.Tipo IN (1, 2, 3)
    UNION ALL
    SELECT 3, 1, 'CAPITAL', '', 'RESULTADO DEL EJERCICIO', IFNULL(SUM(IF(Naturaleza = 'A', 1, -1) * SaldoFinal), 0)
      FROM tmpsaldos WHERE Nivel = 0 AND Tipo >= 4;
    SELECT Grupo, Cuenta, Nombre, Saldo FROM (
        SELECT * FROM tmpbalance
        UNION ALL SELECT 1, 2, 'ACTIVO', '', 'TOTAL ACTIVO', IFNULL(SUM(Saldo), 0) FROM tmpbalance WHERE Orden = 1
        UNION ALL SELECT 3, 3, 'CAPITAL', '', 'TOTAL PASIVO Y CAPITAL', IFNULL(SUM(Saldo), 0) FROM tmpbalance WHERE Orden IN (2, 3)) b
     ORDER BY Orden, Linea, Cuenta;
END $$

-- Cuentas de mayor de resultados en la naturaleza de su grupo: movimiento del periodo y acumulado
-- (saldo final), y la utilidad (acreedora menos deudora).
DROP PROCEDURE IF EXISTS ReporteEstadoResultados $$
CREATE PROCEDURE ReporteEstadoResultados(IN p_IdPeriodo INT)
BEGIN
    CALL SaldosCuentas(p_IdPeriodo, p_IdPeriodo);
    SELECT Grupo, Cuenta, Nombre, DelPeriodo, Acumulado FROM (
        SELECT t.Tipo AS Orden, g.Descripcion AS Grupo, t.Cuenta, t.Nombre,
               IF(g.Naturaleza = 'A', 1, -1) * (t.Abonos - t.Cargos) AS DelPeriodo,
               IF(t.Naturaleza = g.Naturaleza, 1, -1) * t.SaldoFinal AS Acumulado
          FROM tmpsaldos t INNER JOIN tiposcontables g ON g.Tipo = t.Tipo
         WHERE t.Nivel = 0 AND t.Tipo >= 4
        UNION ALL
        SELECT 99, '', '', 'UTILIDAD (PÉRDIDA) DEL EJERCICIO', IFNULL(SUM(Abonos - Cargos), 0),
               IFNULL(SUM(IF(Naturaleza = 'A', 1, -1) * SaldoFinal), 0)
          FROM tmpsaldos WHERE Nivel = 0 AND Tipo >= 4) r
     ORDER BY Orden, Cuenta;
END $$

-- Imprime pólizas: las pólizas del periodo de p_PolizaIni a p_PolizaFin (IdPoliza) y las partidas de una.
DROP PROCEDURE IF EXISTS ReportePolizas $$
CREATE PROCEDURE ReportePolizas(IN p_IdPeriodo INT, IN p_PolizaIni INT, IN p_PolizaFin INT)
BEGIN
    SELECT IdPoliza, Folio, Fecha, Concepto AS ConceptoPoliza FROM polizas
     WHERE IdPeriodo = p_IdPeriodo AND IdPoliza BETWEEN p_PolizaIni AND p_PolizaFin
     ORDER BY IdPoliza;
END $$

DROP PROCEDURE IF EXISTS ReportePoliza $$
CREATE PROCEDURE ReportePoliza(IN p_IdDocumento INT)
BEGIN
    SELECT c.Cuenta, c.Nombre, pp.Concepto, pp.Cargo, pp.Abono
      FROM partpolizas pp LEFT JOIN catalogocuentas c ON c.IdCuenta = pp.IdCuenta
     WHERE pp.IdPoliza = p_IdDocumento
     ORDER BY pp.IdPartPoliza;
END $$

-- Diseños de los reportes (formato del sustituto de reportes: stubs/DevExpress/XtraReports/XtraReport.cs),
-- con el nombre con que los leen sus pantallas; la reinstalación deja los que ya hay.
INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'CATALOGO_CUENTAS',
'<XtraReport Title="Catálogo de cuentas" DataMember="ReporteCatalogoCuentas">
  <Parameters>
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_CuentaIni" Type="System.String" Visible="false" />
    <Parameter Name="p_CuentaFin" Type="System.String" Visible="false" />
    <Parameter Name="p_Nivel" Type="System.Int32" Value="0" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteCatalogoCuentas" StoredProcName="TorvaDor@esy@120510881.ReporteCatalogoCuentas">
      <Parameter Name="p_CuentaIni" Value="?p_CuentaIni" />
      <Parameter Name="p_CuentaFin" Value="?p_CuentaFin" />
      <Parameter Name="p_Nivel" Value="?p_Nivel" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Cuenta" Caption="Cuenta" Width="90" />
    <Column Field="Nombre" Caption="Nombre" />
    <Column Field="Nivel" Caption="Nivel" Width="35" />
    <Column Field="Tipo" Caption="Tipo" Width="110" />
    <Column Field="Naturaleza" Caption="Nat." Width="35" />
    <Column Field="CuentaSAT" Caption="Cuenta SAT" Width="55" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'CATALOGO_CUENTAS') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'SALDOS_ACTUALES',
'<XtraReport Title="Saldos actuales" DataMember="ReporteSaldosActuales">
  <Parameters>
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodo" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_CuentaIni" Type="System.String" Visible="false" />
    <Parameter Name="p_CuentaFin" Type="System.String" Visible="false" />
    <Parameter Name="p_Nivel" Type="System.Int32" Value="0" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteSaldosActuales" StoredProcName="TorvaDor@esy@120510881.ReporteSaldosActuales">
      <Parameter Name="p_IdPeriodo" Value="?p_IdPeriodo" />
      <Parameter Name="p_CuentaIni" Value="?p_CuentaIni" />
      <Parameter Name="p_CuentaFin" Value="?p_CuentaFin" />
      <Parameter Name="p_Nivel" Value="?p_Nivel" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Cuenta" Caption="Cuenta" Width="90" />
    <Column Field="Nombre" Caption="Nombre" />
    <Column Field="Naturaleza" Caption="Nat." Width="35" />
    <Column Field="Saldo" Caption="Saldo" Width="80" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'SALDOS_ACTUALES') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'LIBRO_MAYOR',
'<XtraReport Title="Libro mayor" DataMember="ReporteLibroMayor">
  <Parameters>
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodoIni" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodoFin" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_CuentaIni" Type="System.String" Visible="false" />
    <Parameter Name="p_CuentaFin" Type="System.String" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteLibroMayor" StoredProcName="TorvaDor@esy@120510881.ReporteLibroMayor">
      <Parameter Name="p_IdPeriodoIni" Value="?p_IdPeriodoIni" />
      <Parameter Name="p_IdPeriodoFin" Value="?p_IdPeriodoFin" />
      <Parameter Name="p_CuentaIni" Value="?p_CuentaIni" />
      <Parameter Name="p_CuentaFin" Value="?p_CuentaFin" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Cuenta" Caption="Cuenta" Width="70" />
    <Column Field="Nombre" Caption="Nombre" />
    <Column Field="SaldoInicial" Caption="Saldo inicial" Width="75" Format="{0:N2}" />
    <Column Field="Cargos" Caption="Cargos" Width="75" Format="{0:N2}" />
    <Column Field="Abonos" Caption="Abonos" Width="75" Format="{0:N2}" />
    <Column Field="SaldoFinal" Caption="Saldo final" Width="75" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'LIBRO_MAYOR') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'BALANZA_COMPROBACION',
'<XtraReport Title="Balanza de comprobación" DataMember="ReporteBalanza">
  <Parameters>
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodo" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_CuentaIni" Type="System.String" Visible="false" />
    <Parameter Name="p_CuentaFin" Type="System.String" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteBalanza" StoredProcName="TorvaDor@esy@120510881.ReporteBalanza">
      <Parameter Name="p_IdPeriodo" Value="?p_IdPeriodo" />
      <Parameter Name="p_CuentaIni" Value="?p_CuentaIni" />
      <Parameter Name="p_CuentaFin" Value="?p_CuentaFin" />
      <Parameter Name="p_Nivel" Value="0" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Cuenta" Caption="Cuenta" Width="65" />
    <Column Field="Nombre" Caption="Nombre" />
    <Column Field="InicialDeudor" Caption="Inicial deudor" Width="58" Format="{0:N2}" />
    <Column Field="InicialAcreedor" Caption="Inicial acreedor" Width="58" Format="{0:N2}" />
    <Column Field="Cargos" Caption="Cargos" Width="58" Format="{0:N2}" />
    <Column Field="Abonos" Caption="Abonos" Width="58" Format="{0:N2}" />
    <Column Field="FinalDeudor" Caption="Final deudor" Width="58" Format="{0:N2}" />
    <Column Field="FinalAcreedor" Caption="Final acreedor" Width="58" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'BALANZA_COMPROBACION') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'BALANZA_DETALLADA',
'<XtraReport Title="Balanza de comprobación detallada" DataMember="ReporteBalanza">
  <Parameters>
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodo" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_CuentaIni" Type="System.String" Visible="false" />
    <Parameter Name="p_CuentaFin" Type="System.String" Visible="false" />
    <Parameter Name="p_Nivel" Type="System.Int32" Value="0" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteBalanza" StoredProcName="TorvaDor@esy@120510881.ReporteBalanza">
      <Parameter Name="p_IdPeriodo" Value="?p_IdPeriodo" />
      <Parameter Name="p_CuentaIni" Value="?p_CuentaIni" />
      <Parameter Name="p_CuentaFin" Value="?p_CuentaFin" />
      <Parameter Name="p_Nivel" Value="?p_Nivel" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Cuenta" Caption="Cuenta" Width="65" />
    <Column Field="Nombre" Caption="Nombre" />
    <Column Field="InicialDeudor" Caption="Inicial deudor" Width="58" Format="{0:N2}" />
    <Column Field="InicialAcreedor" Caption="Inicial acreedor" Width="58" Format="{0:N2}" />
    <Column Field="Cargos" Caption="Cargos" Width="58" Format="{0:N2}" />
    <Column Field="Abonos" Caption="Abonos" Width="58" Format="{0:N2}" />
    <Column Field="FinalDeudor" Caption="Final deudor" Width="58" Format="{0:N2}" />
    <Column Field="FinalAcreedor" Caption="Final acreedor" Width="58" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'BALANZA_DETALLADA') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'RELACION_AUXILIARES',
'<XtraReport Title="Relación de auxiliares" DataMember="ReporteRelacionAuxiliares">
  <Parameters>
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodoIni" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodoFin" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_CuentaIni" Type="System.String" Visible="false" />
    <Parameter Name="p_CuentaFin" Type="System.String" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteRelacionAuxiliares" StoredProcName="TorvaDor@esy@120510881.ReporteRelacionAuxiliares">
      <Parameter Name="p_IdPeriodoIni" Value="?p_IdPeriodoIni" />
      <Parameter Name="p_IdPeriodoFin" Value="?p_IdPeriodoFin" />
      <Parameter Name="p_CuentaIni" Value="?p_CuentaIni" />
      <Parameter Name="p_CuentaFin" Value="?p_CuentaFin" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Cuenta" Caption="Cuenta" Width="60" />
    <Column Field="Nombre" Caption="Nombre" Width="85" />
    <Column Field="Fecha" Caption="Fecha" Width="48" Format="{0:dd/MM/yyyy}" />
    <Column Field="Folio" Caption="Folio" Width="45" />
    <Column Field="Concepto" Caption="Concepto" />
    <Column Field="Cargo" Caption="Cargo" Width="62" Format="{0:N2}" />
    <Column Field="Abono" Caption="Abono" Width="62" Format="{0:N2}" />
    <Column Field="Saldo" Caption="Saldo" Width="66" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'RELACION_AUXILIARES') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'DIARIO_GENERAL',
'<XtraReport Title="Diario general" DataMember="ReporteDiarioGeneral">
  <Parameters>
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_FechaIni" Type="System.DateTime" Visible="false" />
    <Parameter Name="p_FechaFin" Type="System.DateTime" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteDiarioGeneral" StoredProcName="TorvaDor@esy@120510881.ReporteDiarioGeneral">
      <Parameter Name="p_FechaIni" Value="?p_FechaIni" />
      <Parameter Name="p_FechaFin" Value="?p_FechaFin" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Fecha" Caption="Fecha" Width="48" Format="{0:dd/MM/yyyy}" />
    <Column Field="Folio" Caption="Folio" Width="45" />
    <Column Field="Cuenta" Caption="Cuenta" Width="60" />
    <Column Field="Nombre" Caption="Nombre" Width="95" />
    <Column Field="Concepto" Caption="Concepto" />
    <Column Field="Cargo" Caption="Cargo" Width="65" Format="{0:N2}" />
    <Column Field="Abono" Caption="Abono" Width="65" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'DIARIO_GENERAL') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'SALDOS_PROMEDIO',
'<XtraReport Title="Saldos promedio" DataMember="ReporteSaldosPromedio">
  <Parameters>
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodoIni" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodoFin" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_CuentaIni" Type="System.String" Visible="false" />
    <Parameter Name="p_CuentaFin" Type="System.String" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteSaldosPromedio" StoredProcName="TorvaDor@esy@120510881.ReporteSaldosPromedio">
      <Parameter Name="p_IdPeriodoIni" Value="?p_IdPeriodoIni" />
      <Parameter Name="p_IdPeriodoFin" Value="?p_IdPeriodoFin" />
      <Parameter Name="p_CuentaIni" Value="?p_CuentaIni" />
      <Parameter Name="p_CuentaFin" Value="?p_CuentaFin" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Cuenta" Caption="Cuenta" Width="80" />
    <Column Field="Nombre" Caption="Nombre" />
    <Column Field="Meses" Caption="Meses" Width="40" />
    <Column Field="SumaSaldos" Caption="Suma de saldos" Width="85" Format="{0:N2}" />
    <Column Field="SaldoPromedio" Caption="Saldo promedio" Width="85" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'SALDOS_PROMEDIO') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'LIBRO_ANUAL',
'<XtraReport Title="Libro anual" DataMember="ReporteLibroAnual">
  <Parameters>
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_Anio" Type="System.Int32" Value="0" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteLibroAnual" StoredProcName="TorvaDor@esy@120510881.ReporteLibroAnual">
      <Parameter Name="p_Anio" Value="?p_Anio" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Cuenta" Caption="Cuenta" Width="60" />
    <Column Field="Nombre" Caption="Nombre" />
    <Column Field="Periodo" Caption="Periodo" Width="45" />
    <Column Field="SaldoInicial" Caption="Saldo inicial" Width="72" Format="{0:N2}" />
    <Column Field="Cargos" Caption="Cargos" Width="72" Format="{0:N2}" />
    <Column Field="Abonos" Caption="Abonos" Width="72" Format="{0:N2}" />
    <Column Field="SaldoFinal" Caption="Saldo final" Width="72" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'LIBRO_ANUAL') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'BALANCE_GENERAL',
'<XtraReport Title="Balance general" DataMember="ReporteBalanceGeneral">
  <Parameters>
    <Parameter Name="p_Fecha" Type="System.DateTime" Visible="false" />
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodo" Type="System.Int32" Value="0" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteBalanceGeneral" StoredProcName="TorvaDor@esy@120510881.ReporteBalanceGeneral">
      <Parameter Name="p_IdPeriodo" Value="?p_IdPeriodo" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Grupo" Caption="Grupo" Width="70" />
    <Column Field="Cuenta" Caption="Cuenta" Width="80" />
    <Column Field="Nombre" Caption="Nombre" />
    <Column Field="Saldo" Caption="Saldo" Width="90" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'BALANCE_GENERAL') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'ESTADO_RESULTADOS',
'<XtraReport Title="Estado de resultados" DataMember="ReporteEstadoResultados">
  <Parameters>
    <Parameter Name="p_Fecha" Type="System.DateTime" Visible="false" />
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdPeriodo" Type="System.Int32" Value="0" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReporteEstadoResultados" StoredProcName="TorvaDor@esy@120510881.ReporteEstadoResultados">
      <Parameter Name="p_IdPeriodo" Value="?p_IdPeriodo" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Grupo" Caption="Grupo" Width="90" />
    <Column Field="Cuenta" Caption="Cuenta" Width="70" />
    <Column Field="Nombre" Caption="Nombre" />
    <Column Field="DelPeriodo" Caption="Del periodo" Width="85" Format="{0:N2}" />
    <Column Field="Acumulado" Caption="Acumulado" Width="85" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'ESTADO_RESULTADOS') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'POLIZAS',
'<XtraReport Title="Pólizas" DataMember="ReportePolizas">
  <Parameters>
    <Parameter Name="p_IdPeriodo" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_PolizaIni" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_PolizaFin" Type="System.Int32" Value="0" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReportePolizas" StoredProcName="TorvaDor@esy@120510881.ReportePolizas">
      <Parameter Name="p_IdPeriodo" Value="?p_IdPeriodo" />
      <Parameter Name="p_PolizaIni" Value="?p_PolizaIni" />
      <Parameter Name="p_PolizaFin" Value="?p_PolizaFin" />
    </StoredProcQuery>
  </SqlDataSource>
  <Subreport Name="subPoliza">
    <ParameterBinding Parameter="p_IdDocumento" Field="IdPoliza" />
  </Subreport>
  <Columns>
    <Column Field="Folio" Caption="Folio" Width="45" />
    <Column Field="Fecha" Caption="Fecha" Width="48" Format="{0:dd/MM/yyyy}" />
    <Column Field="ConceptoPoliza" Caption="Póliza" Width="80" />
    <Column Field="Cuenta" Caption="Cuenta" Width="60" />
    <Column Field="Nombre" Caption="Nombre" Width="80" />
    <Column Field="Concepto" Caption="Concepto" />
    <Column Field="Cargo" Caption="Cargo" Width="62" Format="{0:N2}" />
    <Column Field="Abono" Caption="Abono" Width="62" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'POLIZAS') $$

INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion)
SELECT 'REPORTES', 'POLIZA',
'<XtraReport Title="Póliza" DataMember="ReportePoliza">
  <Parameters>
    <Parameter Name="p_IdDocumento" Type="System.Int32" Value="0" Visible="false" />
    <Parameter Name="p_IdEmpresa" Type="System.Int32" Value="0" Visible="false" />
  </Parameters>
  <SqlDataSource ConnectionName="TorvaDor" ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=TorvaDor@esy@120510881;Uid=usuario;">
    <StoredProcQuery Name="ReportePoliza" StoredProcName="TorvaDor@esy@120510881.ReportePoliza">
      <Parameter Name="p_IdDocumento" Value="?p_IdDocumento" />
    </StoredProcQuery>
  </SqlDataSource>
  <Columns>
    <Column Field="Cuenta" Caption="Cuenta" Width="70" />
    <Column Field="Nombre" Caption="Nombre" Width="110" />
    <Column Field="Concepto" Caption="Concepto" />
    <Column Field="Cargo" Caption="Cargo" Width="70" Format="{0:N2}" />
    <Column Field="Abono" Caption="Abono" Width="70" Format="{0:N2}" />
  </Columns>
</XtraReport>', 0, NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM reportes WHERE Nombre = 'POLIZA') $$

-- Contabilización de CFDI: catálogos del SAT de formas de pago y usos del CFDI que muestran las
-- formas de contabilización; Vigente 0 en los usos que el CFDI 4.0 ya no admite.
CREATE TABLE IF NOT EXISTS satformapago (
    Codigo VARCHAR(2) NOT NULL,
    Descripcion VARCHAR(100) NOT NULL DEFAULT '',
    PRIMARY KEY (Codigo)
) ENGINE=InnoDB $$

INSERT IGNORE INTO satformapago (Codigo, Descripcion) VALUES
    ('01', 'Efectivo'), ('02', 'Cheque nominativo'), ('03', 'Transferencia electrónica de fondos'), ('04', 'Tarjeta de crédito'),
    ('05', 'Monedero electrónico'), ('06', 'Dinero electrónico'), ('08', 'Vales de despensa'), ('12', 'Dación en pago'),
    ('13', 'Pago por subrogación'), ('14', 'Pago por consignación'), ('15', 'Condonación'), ('17', 'Compensación'),
    ('23', 'Novación'), ('24', 'Confusión'), ('25', 'Remisión de deuda'), ('26', 'Prescripción o caducidad'),
    ('27', 'A satisfacción del acreedor'), ('28', 'Tarjeta de débito'), ('29', 'Tarjeta de servicios'),
    ('30', 'Aplicación de anticipos'), ('31', 'Intermediario pagos'), ('99', 'Por definir') $$

CREATE TABLE IF NOT EXISTS satusocfdi (
    Codigo VARCHAR(4) NOT NULL,
    Descripcion VARCHAR(150) NOT NULL DEFAULT '',
    Vigente TINYINT NOT NULL DEFAULT 1,
    PRIMARY KEY (Codigo)
) ENGINE=InnoDB $$

INSERT IGNORE INTO satusocfdi (Codigo, Descripcion, Vigente) VALUES
    ('G01', 'Adquisición de mercancías', 1), ('G02', 'Devoluciones, descuentos o bonificaciones', 1), ('G03', 'Gastos en general', 1),
    ('I01', 'Construcciones', 1), ('I02', 'Mobiliario y equipo de oficina por inversiones', 1), ('I03', 'Equipo de transporte', 1),
    ('I04', 'Equipo de cómputo y accesorios', 1), ('I05', 'Dados, troqueles, moldes, matrices y herramental', 1),
    ('I06', 'Comunicaciones telefónicas', 1), ('I07', 'Comunicaciones satelitales', 1), ('I08', 'Otra maquinaria y equipo', 1),
    ('D01', 'Honorarios médicos, dentales y gastos hospitalarios', 1), ('D02', 'Gastos médicos por incapacidad o discapacidad', 1),
    ('D03', 'Gastos funerales', 1), ('D04', 'Donativos', 1), ('D05', 'Intereses reales efectivamente pagados por créditos hipotecarios (casa habitación)', 1),
    ('D06', 'Aportaciones voluntarias al SAR', 1), ('D07', 'Primas por seguros de gastos médicos', 1),
    ('D08', 'Gastos de transportación escolar obligatoria', 1), ('D09', 'Depósitos en cuentas para el ahorro, primas que tengan como base planes de pensiones', 1),
    ('D10', 'Pagos por servicios educativos (colegiaturas)', 1), ('S01', 'Sin efectos fiscales', 1), ('CP01', 'Pagos', 1),
    ('CN01', 'Nómina', 1), ('P01', 'Por definir', 0) $$