-- Esquema padre TorvaDor: empresas, roles y usuarios del sistema. Las sentencias terminan en doble signo de pesos.
CREATE DATABASE IF NOT EXISTS TorvaDor CHARACTER SET utf8 COLLATE utf8_general_ci $$
USE TorvaDor $$

CREATE TABLE IF NOT EXISTS empresas (
    IdEmpresa INT NOT NULL AUTO_INCREMENT,
    Nombre VARCHAR(250) NOT NULL DEFAULT '',
    RFC VARCHAR(13) NOT NULL DEFAULT '',
    CURP VARCHAR(18) NOT NULL DEFAULT '',
    Domicilio VARCHAR(250) NOT NULL DEFAULT '',
    NumExt VARCHAR(20) NOT NULL DEFAULT '',
    NumInt VARCHAR(20) NOT NULL DEFAULT '',
    Colonia VARCHAR(100) NOT NULL DEFAULT '',
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdEmpresa)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS roles (
    IdRol INT NOT NULL AUTO_INCREMENT,
    Descripcion VARCHAR(100) NOT NULL DEFAULT '',
    IdUsuario INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdRol)
) ENGINE=InnoDB $$

CREATE TABLE IF NOT EXISTS usuarios (
    IdUsuario INT NOT NULL AUTO_INCREMENT,
    IdRol INT NOT NULL,
    Codigo VARCHAR(20) NOT NULL,
    Password VARCHAR(255) NOT NULL DEFAULT '',
    Nombre VARCHAR(100) NOT NULL DEFAULT '',
    ApellidoPaterno VARCHAR(100) NOT NULL DEFAULT '',
    ApellidoMaterno VARCHAR(100) NOT NULL DEFAULT '',
    Correo VARCHAR(150) NOT NULL DEFAULT '',
    FechaCreacion DATETIME NULL,
    FechaActualizacion DATETIME NULL,
    PRIMARY KEY (IdUsuario),
    UNIQUE KEY uk_usuarios_codigo (Codigo),
    CONSTRAINT fk_usuarios_roles FOREIGN KEY (IdRol) REFERENCES roles (IdRol)
) ENGINE=InnoDB $$

-- Primera empresa, rol administrador (IdRol 1: todos los derechos) y su usuario.
INSERT IGNORE INTO empresas (IdEmpresa, Nombre, RFC, FechaCreacion) VALUES (1, 'EMPRESA 1', 'XAXX010101000', NOW()) $$
INSERT IGNORE INTO roles (IdRol, Descripcion, FechaCreacion) VALUES (1, 'ADMINISTRADOR', NOW()) $$
INSERT IGNORE INTO usuarios (IdUsuario, IdRol, Codigo, Nombre, FechaCreacion) VALUES (1, 1, 'ADMIN', 'ADMINISTRADOR', NOW()) $$

-- Empresas. p_TipoMov: 1 alta (regresa el nuevo IdEmpresa en p_LastIdEmpresa), 2 cambio, 3 baja.
DROP PROCEDURE IF EXISTS ActualizaEmpresas $$
CREATE PROCEDURE ActualizaEmpresas(IN p_TipoMov INT, IN p_Nombre VARCHAR(250), IN p_RFC VARCHAR(13),
    IN p_CURP VARCHAR(18), IN p_Domicilio VARCHAR(250), IN p_NumExt VARCHAR(20), IN p_NumInt VARCHAR(20),
    IN p_Colonia VARCHAR(100), IN p_IdUsuario INT, IN p_IdEmpresa INT, OUT p_LastIdEmpresa INT)
BEGIN
    SET p_LastIdEmpresa = 0;
    IF p_TipoMov = 1 THEN
        INSERT INTO empresas (Nombre, RFC, CURP, Domicilio, NumExt, NumInt, Colonia, IdUsuario, FechaCreacion)
        VALUES (p_Nombre, p_RFC, p_CURP, p_Domicilio, p_NumExt, p_NumInt, p_Colonia, p_IdUsuario, NOW());
        SET p_LastIdEmpresa = LAST_INSERT_ID();
    ELSEIF p_TipoMov = 2 THEN
        UPDATE empresas SET Nombre = p_Nombre, RFC = p_RFC, CURP = p_CURP, Domicilio = p_Domicilio, NumExt = p_NumExt,
               NumInt = p_NumInt, Colonia = p_Colonia, IdUsuario = p_IdUsuario, FechaActualizacion = NOW()
         WHERE IdEmpresa = p_IdEmpresa;
    ELSEIF p_TipoMov = 3 THEN
        DELETE FROM empresas WHERE IdEmpresa = p_IdEmpresa;
    END IF;
END $$