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

-- issue 9 (periodos): saldos iniciales por periodo y cuenta, que el traspaso de saldos llena con los
-- finales del periodo anterior. Del catálogo de cuentas y de las pólizas sólo van aquí las columnas
-- que leen los saldos y la póliza anual; sus issues completan las tablas.
CREATE TABLE IF NOT EXISTS catalogocuentas (
    IdCuenta INT NOT NULL AUTO_INCREMENT,
    Nivel INT NOT NULL DEFAULT 1,
    Cuenta VARCHAR(30) NOT NULL,
    Nombre VARCHAR(100) NOT NULL DEFAULT '',
    Naturaleza CHAR(1) NOT NULL DEFAULT 'D',
    CuentaSAT VARCHAR(10) NOT NULL DEFAULT '',
    PRIMARY KEY (IdCuenta),
    UNIQUE KEY uk_catalogocuentas (Cuenta)
) ENGINE=InnoDB $$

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
    IdPoliza INT NOT NULL,
    IdPeriodo INT NOT NULL,
    IdCuenta INT NOT NULL,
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
-- (sus partidas se borran y prPolizas las vuelve a dar de alta), 3 baja con sus partidas.
DROP PROCEDURE IF EXISTS ActualizaPolizas $$
CREATE PROCEDURE ActualizaPolizas(IN p_TipoMov INT, IN p_IdPeriodo INT, IN p_IdFolioPoliza INT, IN p_Folio VARCHAR(20),
    IN p_Fecha DATE, IN p_Concepto VARCHAR(250), IN p_TotalCargos DECIMAL(18,2), IN p_TotalAbonos DECIMAL(18,2),
    IN p_IdUsuario INT, IN p_IdPoliza INT, OUT p_LastIdPoliza INT)
BEGIN
    SET p_LastIdPoliza = 0;
    IF p_TipoMov = 1 THEN
        INSERT INTO polizas (IdPeriodo, IdFolioPoliza, Folio, Fecha, Concepto, TotalCargos, TotalAbonos, IdUsuario, FechaCreacion)
        VALUES (p_IdPeriodo, p_IdFolioPoliza, p_Folio, p_Fecha, p_Concepto, p_TotalCargos, p_TotalAbonos, p_IdUsuario, NOW());
        SET p_LastIdPoliza = LAST_INSERT_ID();
    ELSE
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
END $$