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

-- issue 12 (formatos de impresión): formato de la póliza que Polizas imprime por csVisorFormatos, que
-- pasa p_IdDocumento (IdPoliza) y p_IdEmpresa. Lee polizas, partpolizas y catalogocuentas (sus issues
-- crean las tablas) y el nombre de la empresa del esquema padre.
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