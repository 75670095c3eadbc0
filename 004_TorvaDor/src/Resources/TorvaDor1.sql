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

-- issue 13: opciones del menú (el Tag de cada opción del ribbon) sobre las que se dan permisos a cada rol.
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