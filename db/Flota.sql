-- Flota's database for MariaDB (the SQL Server stand-in in stubs/SqlServer hands the program's
-- T-SQL to it). Load as root, after stubs/Compras.sql:  mariadb < db/Flota.sql
-- Logins are MariaDB accounts; each one has a row in USUARIO. Administrator: admin / Flota.2010
DROP DATABASE IF EXISTS flota;
CREATE DATABASE flota CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE flota;

CREATE TABLE REGION (
  COD_REGION INT PRIMARY KEY,
  REGION VARCHAR(100) NOT NULL);

CREATE TABLE COMUNA (
  COD_COMUNA INT PRIMARY KEY,
  COD_REGION INT NOT NULL,
  COMUNA VARCHAR(50) NOT NULL);

CREATE TABLE EMPRESA (
  COD_EMPRESA INT PRIMARY KEY,
  RUT INT,
  DV CHAR(1),
  GIRO VARCHAR(100),
  RAZON_SOCIAL VARCHAR(100),
  DIRECCION_FACTURACION VARCHAR(100),
  NOMBRE_FANTASIA VARCHAR(100) NOT NULL,
  VIGENTE BOOLEAN NOT NULL DEFAULT 1,
  TELEFONO VARCHAR(20),
  CONTACTO VARCHAR(100),
  LOGO MEDIUMBLOB);

CREATE TABLE DIRECCION (
  COD_DIRECCION INT PRIMARY KEY,
  COD_EMPRESA INT NOT NULL,
  COD_COMUNA INT,
  CIUDAD VARCHAR(50),
  DIRECCION VARCHAR(100) NOT NULL,
  REFERENCIA VARCHAR(100),
  TELEFONO1 VARCHAR(20),
  TELEFONO2 VARCHAR(20),
  FAX VARCHAR(20),
  CONTACTO VARCHAR(100),
  EMAIL VARCHAR(100),
  CASILLA VARCHAR(20),
  HORARIO VARCHAR(100),
  GPS VARCHAR(50),
  VIGENTE BOOLEAN NOT NULL DEFAULT 1);

CREATE TABLE USUARIO (
  NOMBRE_USUARIO VARCHAR(30) PRIMARY KEY,
  NOMBRE_COMPLETO VARCHAR(30),
  TELEFONO VARCHAR(20),
  JEFE BOOLEAN NOT NULL DEFAULT 0,
  ADMINISTRADOR BOOLEAN NOT NULL DEFAULT 0,
  VERSION VARCHAR(20));

CREATE TABLE VEHICULO (
  COD_VEHICULO INT AUTO_INCREMENT PRIMARY KEY,
  COD_EMPRESA INT NOT NULL,
  COD_DIRECCION INT NOT NULL,
  PATENTE CHAR(6) NOT NULL UNIQUE,
  DV_PATENTE CHAR(1) NOT NULL,
  TIPO_VEHICULO VARCHAR(50) NOT NULL,
  MARCA VARCHAR(50) NOT NULL,
  MODELO VARCHAR(50) NOT NULL,
  ANIO SMALLINT NOT NULL,
  NUMERO_MOTOR VARCHAR(50) NOT NULL,
  NUMERO_CHASIS VARCHAR(50) NOT NULL,
  COLOR VARCHAR(50) NOT NULL,
  FECHA_ADQUISICION DATE NOT NULL,
  TIPO_COMBUSTIBLE VARCHAR(50) NOT NULL,
  MANTENCION_CADA INT,
  COD_EMPRESA_USUARIA INT NOT NULL,
  OBSERVACION VARCHAR(200),
  VIGENTE BOOLEAN NOT NULL DEFAULT 1);

CREATE TABLE PROVEEDOR (
  COD_PROVEEDOR INT AUTO_INCREMENT PRIMARY KEY,
  RAZON_SOCIAL VARCHAR(100) NOT NULL,
  NOMBRE_FANTASIA VARCHAR(100) NOT NULL UNIQUE,
  RUT INT NOT NULL UNIQUE,
  DV CHAR(1) NOT NULL,
  DIRECCION VARCHAR(100) NOT NULL,
  COD_COMUNA INT,
  CIUDAD VARCHAR(50),
  VIGENTE BOOLEAN NOT NULL DEFAULT 1);

CREATE TABLE MOVIMIENTOS (
  COD_MOVIMIENTO INT AUTO_INCREMENT PRIMARY KEY,
  DESCRIPCION VARCHAR(50) NOT NULL UNIQUE,
  COMPRA_VENTA CHAR(1) NOT NULL,
  VIGENTE BOOLEAN NOT NULL DEFAULT 1);

CREATE TABLE ORDEN_COMBUSTIBLE (
  COD_COMBUSTIBLE INT AUTO_INCREMENT PRIMARY KEY,
  COD_PROVEEDOR INT NOT NULL,
  COD_VEHICULO INT NOT NULL,
  LITROS DECIMAL(6,1),
  KILOMETRAJE INT NOT NULL,
  PRECIO_UNITARIO DECIMAL(7,2),
  CHOFER VARCHAR(100) NOT NULL,
  FECHA_EMISION DATETIME NOT NULL,
  FECHA_FACTURA DATE,
  NUMERO_FACTURA INT,
  TIPO_DOCUMENTO VARCHAR(50),
  ANULADA BOOLEAN NOT NULL DEFAULT 0);

CREATE TABLE HISTORIAL (
  COD_HISTORIAL INT AUTO_INCREMENT PRIMARY KEY,
  COD_MOVIMIENTO INT NOT NULL,
  COD_VEHICULO INT NOT NULL,
  FECHA DATE NOT NULL,
  FECHA_INGRESO DATETIME NOT NULL,
  KILOMETRAJE INT NOT NULL,
  NETO INT NOT NULL,
  IVA INT NOT NULL,
  TOTAL INT NOT NULL,
  OBSERVACION VARCHAR(200),
  RAZON_SOCIAL_PROVEEDOR VARCHAR(100),
  RUT_PROVEEDOR INT,
  DV_PROVEEDOR CHAR(1),
  DIRECCION_PROVEEDOR VARCHAR(100),
  VIGENTE BOOLEAN NOT NULL DEFAULT 1);

CREATE TABLE DETALLE_HISTORIAL (
  COD_DETALLE INT AUTO_INCREMENT PRIMARY KEY,
  COD_HISTORIAL INT NOT NULL,
  DESCRIPCION VARCHAR(200) NOT NULL,
  CANTIDAD SMALLINT NOT NULL,
  VALOR INT NOT NULL);

CREATE TABLE ADJUNTO (
  ID_ADJUNTO INT AUTO_INCREMENT PRIMARY KEY,
  COD_HISTORIAL INT NOT NULL,
  NOMBRE_ARCHIVO VARCHAR(200) NOT NULL,
  EXTENSION_ARCHIVO VARCHAR(20) NOT NULL,
  ARCHIVO LONGBLOB,
  FECHA DATETIME NOT NULL,
  UNIQUE (COD_HISTORIAL, NOMBRE_ARCHIVO, EXTENSION_ARCHIVO));

CREATE TABLE REGISTRO (
  COD_REGISTRO INT AUTO_INCREMENT PRIMARY KEY,
  NOMBRE_USUARIO VARCHAR(80) NOT NULL,
  FECHA DATETIME NOT NULL,
  SECCION VARCHAR(50) NOT NULL,
  ACCION VARCHAR(50) NOT NULL,
  VALOR_ORIGINAL VARCHAR(1000),
  VALOR_NUEVO VARCHAR(1000));

-- ------------------------------------------------------------------ territory

INSERT INTO REGION VALUES
 (1,'Tarapacá'),(2,'Antofagasta'),(3,'Atacama'),(4,'Coquimbo'),(5,'Valparaíso'),
 (6,'Libertador General Bernardo O''Higgins'),(7,'Maule'),(8,'Biobío'),(9,'La Araucanía'),
 (10,'Los Lagos'),(11,'Aysén del General Carlos Ibáñez del Campo'),
 (12,'Magallanes y de la Antártica Chilena'),(13,'Metropolitana de Santiago'),(14,'Los Ríos'),
 (15,'Arica y Parinacota'),(16,'Ñuble');

INSERT INTO COMUNA VALUES
 (1101,1,'Iquique'),(2101,2,'Antofagasta'),(2201,2,'Calama'),(3101,3,'Copiapó'),
 (4101,4,'La Serena'),(4102,4,'Coquimbo'),(5101,5,'Valparaíso'),(5109,5,'Viña del Mar'),
 (6101,6,'Rancagua'),(7101,7,'Talca'),(8101,8,'Concepción'),(8110,8,'Talcahuano'),
 (9101,9,'Temuco'),(10101,10,'Puerto Montt'),(11101,11,'Coyhaique'),(12101,12,'Punta Arenas'),
 (13101,13,'Santiago'),(13114,13,'Las Condes'),(13119,13,'Maipú'),(13120,13,'Ñuñoa'),
 (13123,13,'Providencia'),(13201,13,'Puente Alto'),(14101,14,'Valdivia'),(15101,15,'Arica'),
 (16101,16,'Chillán');

INSERT INTO MOVIMIENTOS (DESCRIPCION, COMPRA_VENTA, VIGENTE) VALUES ('CHOFER', 'E', 1);

-- ------------------------------------------------------------------ views

CREATE VIEW getVehiculos AS
SELECT v.COD_VEHICULO AS `Código Vehículo`, e.NOMBRE_FANTASIA AS `Empresa`, d.DIRECCION AS `Dirección`,
       v.PATENTE AS `Patente`, v.DV_PATENTE AS `DV Patente`, v.TIPO_VEHICULO AS `Tipo Vehículo`,
       v.MARCA AS `Marca`, v.MODELO AS `Modelo`, v.ANIO AS `Año`, v.NUMERO_MOTOR AS `Número Motor`,
       v.NUMERO_CHASIS AS `Número Chasis`, v.COLOR AS `Color`, v.FECHA_ADQUISICION AS `Fecha Adquisición`,
       v.TIPO_COMBUSTIBLE AS `Tipo Combustible`, v.MANTENCION_CADA AS `Mantención Cada`,
       eu.NOMBRE_FANTASIA AS `Empresa Usuaria`,
       ifnull((SELECT h.OBSERVACION FROM HISTORIAL h, MOVIMIENTOS m WHERE h.COD_MOVIMIENTO = m.COD_MOVIMIENTO
               AND m.DESCRIPCION = 'Chofer' AND h.COD_VEHICULO = v.COD_VEHICULO AND h.VIGENTE = 1
               ORDER BY h.FECHA DESC, h.COD_HISTORIAL DESC LIMIT 1), '') AS `Chofer`,
       v.OBSERVACION AS `Observación`, v.VIGENTE AS `Vigente`
FROM VEHICULO v
JOIN EMPRESA e ON e.COD_EMPRESA = v.COD_EMPRESA
JOIN DIRECCION d ON d.COD_DIRECCION = v.COD_DIRECCION
JOIN EMPRESA eu ON eu.COD_EMPRESA = v.COD_EMPRESA_USUARIA;

CREATE VIEW getOrdenCombustible AS
SELECT o.COD_COMBUSTIBLE AS `Código Orden`, o.COD_PROVEEDOR AS `Código Proveedor`, p.NOMBRE_FANTASIA AS `Proveedor`,
       o.COD_VEHICULO AS `Código Vehículo`, v.PATENTE AS `Patente`, v.MARCA AS `Marca`, v.MODELO AS `Modelo`,
       o.CHOFER AS `Chofer`, o.KILOMETRAJE AS `Kilometraje`, o.LITROS AS `Litros`,
       o.PRECIO_UNITARIO AS `Precio Unitario`, o.FECHA_EMISION AS `Fecha Emisión`,
       o.NUMERO_FACTURA AS `Número Guia/Factura`, o.FECHA_FACTURA AS `Fecha Guia/Factura`,
       o.TIPO_DOCUMENTO AS `Tipo Documento`, o.ANULADA AS `Anulada`
FROM ORDEN_COMBUSTIBLE o
JOIN PROVEEDOR p ON p.COD_PROVEEDOR = o.COD_PROVEEDOR
JOIN VEHICULO v ON v.COD_VEHICULO = o.COD_VEHICULO;

-- Completed orders that are not annulled. The efficiency of an order is the distance since the
-- vehicle's previous completed order divided by the litres loaded now.
CREATE VIEW getInformeOrdenesCombustible AS
SELECT v.PATENTE AS `Patente`, e.NOMBRE_FANTASIA AS `Empresa Propietaria`, d.DIRECCION AS `Dirección Empresa`,
       eu.NOMBRE_FANTASIA AS `Empresa Usuaria`, o.FECHA_EMISION AS `Fecha Emisión`, o.CHOFER AS `Chofer`,
       o.COD_COMBUSTIBLE AS `Número Orden`, o.NUMERO_FACTURA AS `Número Guía o Factura`,
       o.FECHA_FACTURA AS `Fecha Guía o Factura`, o.TIPO_DOCUMENTO AS `Tipo Documento`, o.LITROS AS `Litros`,
       o.PRECIO_UNITARIO AS `Precio`, CAST(ROUND(o.LITROS * o.PRECIO_UNITARIO) AS DECIMAL(12,0)) AS `Total`,
       o.KILOMETRAJE AS `Kilometraje`,
       CAST((o.KILOMETRAJE - (SELECT max(a.KILOMETRAJE) FROM ORDEN_COMBUSTIBLE a WHERE a.COD_VEHICULO = o.COD_VEHICULO
             AND a.ANULADA = 0 AND a.LITROS IS NOT NULL AND a.KILOMETRAJE < o.KILOMETRAJE)) / o.LITROS AS DECIMAL(8,2)) AS `Rendimiento Orden`
FROM ORDEN_COMBUSTIBLE o
JOIN VEHICULO v ON v.COD_VEHICULO = o.COD_VEHICULO
JOIN EMPRESA e ON e.COD_EMPRESA = v.COD_EMPRESA
JOIN DIRECCION d ON d.COD_DIRECCION = v.COD_DIRECCION
JOIN EMPRESA eu ON eu.COD_EMPRESA = v.COD_EMPRESA_USUARIA
WHERE o.ANULADA = 0 AND o.LITROS IS NOT NULL;

-- Column order as P_OrdenCombustible prints it.
CREATE VIEW getPrintOrdenCombustible AS
SELECT o.COD_COMBUSTIBLE AS `Código Combustible`, eu.COD_EMPRESA AS `Código Empresa`, eu.RAZON_SOCIAL AS `Empresa`,
       concat(eu.RUT, '-', eu.DV) AS `Rut`, eu.GIRO AS `Giro`, eu.DIRECCION_FACTURACION AS `Dirección`,
       ifnull(eu.TELEFONO, '') AS `Teléfono`, p.RAZON_SOCIAL AS `Proveedor`, concat(p.RUT, '-', p.DV) AS `Rut Proveedor`,
       concat_ws(', ', p.DIRECCION, c.COMUNA) AS `Dirección Proveedor`,
       date_format(o.FECHA_EMISION, '%d-%m-%Y') AS `Fecha Compra`, v.PATENTE AS `Patente`, o.CHOFER AS `Chofer`,
       v.TIPO_COMBUSTIBLE AS `Combustible`, o.ANULADA AS `Anulada`
FROM ORDEN_COMBUSTIBLE o
JOIN VEHICULO v ON v.COD_VEHICULO = o.COD_VEHICULO
JOIN EMPRESA eu ON eu.COD_EMPRESA = v.COD_EMPRESA_USUARIA
JOIN PROVEEDOR p ON p.COD_PROVEEDOR = o.COD_PROVEEDOR
LEFT JOIN COMUNA c ON c.COD_COMUNA = p.COD_COMUNA;

CREATE VIEW getHistorial AS
SELECT h.COD_HISTORIAL AS `Código Historial`, m.DESCRIPCION AS `Tipo Movimiento`,
       ifnull(h.OBSERVACION, '') AS `Descripción Movimiento`, h.KILOMETRAJE AS `Kilometraje`, h.FECHA AS `Fecha`,
       h.FECHA_INGRESO AS `Fecha Ingreso`, h.NETO AS `Neto`, h.IVA AS `IVA`, h.TOTAL AS `Total`,
       ifnull(h.RAZON_SOCIAL_PROVEEDOR, '') AS `Proveedor`,
       ifnull(concat(h.RUT_PROVEEDOR, '-', h.DV_PROVEEDOR), '') AS `Rut Proveedor`,
       ifnull(h.DIRECCION_PROVEEDOR, '') AS `Dirección Proveedor`, h.VIGENTE AS `Vigente`,
       v.PATENTE AS `Patente`, v.MARCA AS `Marca`, v.MODELO AS `Modelo`
FROM HISTORIAL h
JOIN MOVIMIENTOS m ON m.COD_MOVIMIENTO = h.COD_MOVIMIENTO
JOIN VEHICULO v ON v.COD_VEHICULO = h.COD_VEHICULO;

-- Column order as P_OrdenTrabajo prints it.
CREATE VIEW getPrintOrdenTrabajo AS
SELECT h.COD_HISTORIAL AS `Código Historial`, eu.COD_EMPRESA AS `Código Empresa`, eu.RAZON_SOCIAL AS `Razón Social`,
       concat(eu.RUT, '-', eu.DV) AS `Rut`, eu.GIRO AS `Giro`, eu.DIRECCION_FACTURACION AS `Dirección Facturación`,
       ifnull(eu.TELEFONO, '') AS `Teléfono`, ifnull(h.RAZON_SOCIAL_PROVEEDOR, '') AS `Razón Social Proveedor`,
       ifnull(concat(h.RUT_PROVEEDOR, '-', h.DV_PROVEEDOR), '') AS `Rut Proveedor`,
       ifnull(h.DIRECCION_PROVEEDOR, '') AS `Dirección Proveedor`, date_format(h.FECHA, '%d-%m-%Y') AS `Fecha Compra`,
       v.PATENTE AS `Patente`, v.MARCA AS `Marca`, v.MODELO AS `Modelo`, v.COLOR AS `Color`, v.ANIO AS `Año`,
       h.KILOMETRAJE AS `Kilometraje`,
       ifnull((SELECT c.OBSERVACION FROM HISTORIAL c, MOVIMIENTOS mc WHERE c.COD_MOVIMIENTO = mc.COD_MOVIMIENTO
               AND mc.DESCRIPCION = 'Chofer' AND c.COD_VEHICULO = v.COD_VEHICULO AND c.VIGENTE = 1
               ORDER BY c.FECHA DESC, c.COD_HISTORIAL DESC LIMIT 1), '') AS `Chofer`,
       h.NETO AS `Neto`, h.IVA AS `Iva`, h.TOTAL AS `Total`, m.DESCRIPCION AS `Tipo Movimiento`,
       ifnull(h.OBSERVACION, '') AS `Observación`
FROM HISTORIAL h
JOIN MOVIMIENTOS m ON m.COD_MOVIMIENTO = h.COD_MOVIMIENTO
JOIN VEHICULO v ON v.COD_VEHICULO = h.COD_VEHICULO
JOIN EMPRESA eu ON eu.COD_EMPRESA = v.COD_EMPRESA_USUARIA
WHERE h.VIGENTE = 1;

CREATE VIEW getProveedor AS
SELECT p.COD_PROVEEDOR AS `Código Proveedor`, p.RAZON_SOCIAL AS `Razón Social`, p.NOMBRE_FANTASIA AS `Nombre Fantasía`,
       concat(p.RUT, '-', p.DV) AS `Rut`, p.DIRECCION AS `Dirección`, ifnull(c.COMUNA, '') AS `Comuna`,
       ifnull(p.CIUDAD, '') AS `Ciudad`, p.VIGENTE AS `Vigente`
FROM PROVEEDOR p
LEFT JOIN COMUNA c ON c.COD_COMUNA = p.COD_COMUNA;

CREATE VIEW getRegistro AS
SELECT r.NOMBRE_USUARIO AS `Nombre Usuario`, ifnull(u.NOMBRE_COMPLETO, '') AS `Nombre Completo`,
       r.FECHA AS `Fecha Registro`, r.SECCION AS `Sección Afectada`, r.ACCION AS `Acción Realizada`,
       ifnull(r.VALOR_ORIGINAL, '') AS `Valor Original`, ifnull(r.VALOR_NUEVO, '') AS `Valor Nuevo`
FROM REGISTRO r
LEFT JOIN USUARIO u ON u.NOMBRE_USUARIO = r.NOMBRE_USUARIO;

-- ------------------------------------------------------------------ procedures

DELIMITER //

CREATE PROCEDURE registrar(p_seccion VARCHAR(50), p_accion VARCHAR(50), p_original VARCHAR(1000), p_nuevo VARCHAR(1000))
BEGIN
  INSERT INTO REGISTRO (NOMBRE_USUARIO, FECHA, SECCION, ACCION, VALOR_ORIGINAL, VALOR_NUEVO)
  VALUES (substring_index(user(), '@', 1), now(), p_seccion, p_accion, p_original, p_nuevo);
END //

CREATE PROCEDURE setVehiculo(p_cod INT, p_empresa VARCHAR(100), p_direccion VARCHAR(100), p_patente VARCHAR(6),
  p_dv VARCHAR(1), p_tipo VARCHAR(50), p_marca VARCHAR(50), p_modelo VARCHAR(50), p_anio SMALLINT,
  p_motor VARCHAR(50), p_chasis VARCHAR(50), p_color VARCHAR(50), p_fecha DATE, p_combustible VARCHAR(50),
  p_mantencion INT, p_usuaria VARCHAR(100), p_observacion VARCHAR(200), p_vigente BOOLEAN, p_opcion VARCHAR(20))
BEGIN
  DECLARE v_empresa, v_direccion, v_usuaria INT;
  DECLARE v_original VARCHAR(1000);
  SELECT COD_EMPRESA INTO v_empresa FROM EMPRESA WHERE NOMBRE_FANTASIA = p_empresa LIMIT 1;
  SELECT COD_DIRECCION INTO v_direccion FROM DIRECCION WHERE COD_EMPRESA = v_empresa AND DIRECCION = p_direccion LIMIT 1;
  SELECT COD_EMPRESA INTO v_usuaria FROM EMPRESA WHERE NOMBRE_FANTASIA = p_usuaria LIMIT 1;
  IF p_opcion = 'Insertar' THEN
    INSERT INTO VEHICULO (COD_EMPRESA, COD_DIRECCION, PATENTE, DV_PATENTE, TIPO_VEHICULO, MARCA, MODELO, ANIO,
      NUMERO_MOTOR, NUMERO_CHASIS, COLOR, FECHA_ADQUISICION, TIPO_COMBUSTIBLE, MANTENCION_CADA,
      COD_EMPRESA_USUARIA, OBSERVACION, VIGENTE)
    VALUES (v_empresa, v_direccion, p_patente, p_dv, p_tipo, p_marca, p_modelo, p_anio, p_motor, p_chasis, p_color,
      p_fecha, p_combustible, p_mantencion, v_usuaria, p_observacion, p_vigente);
  ELSE
    SELECT concat_ws(' ', PATENTE, MARCA, MODELO, COLOR) INTO v_original FROM VEHICULO WHERE COD_VEHICULO = p_cod;
    UPDATE VEHICULO SET COD_EMPRESA = v_empresa, COD_DIRECCION = v_direccion, PATENTE = p_patente, DV_PATENTE = p_dv,
      TIPO_VEHICULO = p_tipo, MARCA = p_marca, MODELO = p_modelo, ANIO = p_anio, NUMERO_MOTOR = p_motor,
      NUMERO_CHASIS = p_chasis, COLOR = p_color, FECHA_ADQUISICION = p_fecha, TIPO_COMBUSTIBLE = p_combustible,
      MANTENCION_CADA = p_mantencion, COD_EMPRESA_USUARIA = v_usuaria, OBSERVACION = p_observacion, VIGENTE = p_vigente
    WHERE COD_VEHICULO = p_cod;
  END IF;
  CALL registrar('Vehículo', p_opcion, v_original, concat_ws(' ', p_patente, p_marca, p_modelo, p_color));
END //

CREATE PROCEDURE getOrdenesIncompletas(p_patente VARCHAR(6))
BEGIN
  IF EXISTS (SELECT 1 FROM ORDEN_COMBUSTIBLE o, VEHICULO v WHERE o.COD_VEHICULO = v.COD_VEHICULO
             AND o.ANULADA = 0 AND o.LITROS IS NULL AND v.PATENTE = p_patente) THEN
    SIGNAL SQLSTATE '45000' SET MYSQL_ERRNO = 50000,
      MESSAGE_TEXT = 'El vehículo tiene una orden de combustible incompleta. Complétela o anúlela antes de emitir otra.';
  END IF;
END //

CREATE PROCEDURE setOrdenCombustible(p_cod INT, p_proveedor VARCHAR(100), p_patente VARCHAR(6), p_litros DECIMAL(6,1),
  p_kilometraje INT, p_precio DECIMAL(7,2), p_chofer VARCHAR(100), p_fecha_factura DATE, p_numero_factura INT,
  p_tipo_documento VARCHAR(50), p_anulada BOOLEAN, p_opcion VARCHAR(20))
BEGIN
  DECLARE v_proveedor, v_vehiculo INT;
  SELECT COD_PROVEEDOR INTO v_proveedor FROM PROVEEDOR WHERE NOMBRE_FANTASIA = p_proveedor LIMIT 1;
  SELECT COD_VEHICULO INTO v_vehiculo FROM VEHICULO WHERE PATENTE = p_patente LIMIT 1;
  IF p_opcion = 'Insertar' THEN
    INSERT INTO ORDEN_COMBUSTIBLE (COD_PROVEEDOR, COD_VEHICULO, LITROS, KILOMETRAJE, PRECIO_UNITARIO, CHOFER,
      FECHA_EMISION, FECHA_FACTURA, NUMERO_FACTURA, TIPO_DOCUMENTO, ANULADA)
    VALUES (v_proveedor, v_vehiculo, p_litros, p_kilometraje, p_precio, p_chofer, now(), p_fecha_factura,
      p_numero_factura, p_tipo_documento, p_anulada);
    SET p_cod = LAST_INSERT_ID();
  ELSEIF p_opcion = 'Anular' THEN
    UPDATE ORDEN_COMBUSTIBLE SET ANULADA = 1 WHERE COD_COMBUSTIBLE = p_cod;
  ELSE
    UPDATE ORDEN_COMBUSTIBLE SET COD_PROVEEDOR = ifnull(v_proveedor, COD_PROVEEDOR), COD_VEHICULO = ifnull(v_vehiculo, COD_VEHICULO),
      LITROS = p_litros, KILOMETRAJE = p_kilometraje, PRECIO_UNITARIO = p_precio, CHOFER = p_chofer,
      FECHA_FACTURA = p_fecha_factura, NUMERO_FACTURA = p_numero_factura, TIPO_DOCUMENTO = p_tipo_documento,
      ANULADA = p_anulada
    WHERE COD_COMBUSTIBLE = p_cod;
  END IF;
  CALL registrar('Orden de Combustible', p_opcion, NULL, concat_ws(' ', p_cod, p_patente, p_chofer, p_litros));
  SELECT p_cod;
END //

CREATE PROCEDURE setProveedor(p_cod INT, p_razon_social VARCHAR(100), p_nombre_fantasia VARCHAR(100), p_rut INT,
  p_dv VARCHAR(1), p_direccion VARCHAR(100), p_comuna VARCHAR(50), p_ciudad VARCHAR(50), p_vigente BOOLEAN,
  p_contexto VARCHAR(20))
BEGIN
  DECLARE v_comuna INT;
  DECLARE v_original VARCHAR(1000);
  SELECT COD_COMUNA INTO v_comuna FROM COMUNA WHERE COMUNA = p_comuna LIMIT 1;
  IF p_contexto = 'Insertar' THEN
    INSERT INTO PROVEEDOR (RAZON_SOCIAL, NOMBRE_FANTASIA, RUT, DV, DIRECCION, COD_COMUNA, CIUDAD, VIGENTE)
    VALUES (p_razon_social, p_nombre_fantasia, p_rut, p_dv, p_direccion, v_comuna, p_ciudad, p_vigente);
  ELSE
    SELECT concat_ws(' ', NOMBRE_FANTASIA, RUT, DIRECCION) INTO v_original FROM PROVEEDOR WHERE COD_PROVEEDOR = p_cod;
    UPDATE PROVEEDOR SET RAZON_SOCIAL = p_razon_social, NOMBRE_FANTASIA = p_nombre_fantasia, RUT = p_rut, DV = p_dv,
      DIRECCION = p_direccion, COD_COMUNA = v_comuna, CIUDAD = p_ciudad, VIGENTE = p_vigente
    WHERE COD_PROVEEDOR = p_cod;
  END IF;
  CALL registrar('Proveedor', p_contexto, v_original, concat_ws(' ', p_nombre_fantasia, p_rut, p_direccion));
END //

-- Logins are MariaDB accounts: Insertar creates one (an existing name fails, error 1396, and a
-- weak password fails the password check, error 1819), Actualizar sets its password, Eliminar
-- drops it.
CREATE PROCEDURE setUsuario(p_usuario VARCHAR(30), p_contrasena VARCHAR(30), p_nombre_completo VARCHAR(30),
  p_administrador BOOLEAN, p_jefe BOOLEAN, p_telefono VARCHAR(20), p_opcion VARCHAR(20))
BEGIN
  DECLARE v_cuenta VARCHAR(100) DEFAULT concat(quote(p_usuario), '@''%''');
  IF p_opcion = 'Insertar' THEN
    SET @sql = concat('CREATE USER ', v_cuenta, ' IDENTIFIED BY ', quote(p_contrasena));
  ELSEIF p_opcion = 'Actualizar' THEN
    SET @sql = concat('ALTER USER ', v_cuenta, ' IDENTIFIED BY ', quote(p_contrasena));
  ELSE
    SET @sql = concat('DROP USER ', v_cuenta);
  END IF;
  PREPARE sentencia FROM @sql;
  EXECUTE sentencia;
  DEALLOCATE PREPARE sentencia;
  IF p_opcion = 'Insertar' THEN
    SET @sql = concat('GRANT SELECT, INSERT, UPDATE, DELETE, EXECUTE ON flota.* TO ', v_cuenta);
    PREPARE sentencia FROM @sql;
    EXECUTE sentencia;
    DEALLOCATE PREPARE sentencia;
    INSERT INTO USUARIO (NOMBRE_USUARIO, NOMBRE_COMPLETO, TELEFONO, JEFE, ADMINISTRADOR)
    VALUES (p_usuario, p_nombre_completo, p_telefono, p_jefe, p_administrador);
  ELSEIF p_opcion = 'Actualizar' THEN
    UPDATE USUARIO SET NOMBRE_COMPLETO = p_nombre_completo, TELEFONO = p_telefono, JEFE = p_jefe,
      ADMINISTRADOR = p_administrador WHERE NOMBRE_USUARIO = p_usuario;
  ELSE
    DELETE FROM USUARIO WHERE NOMBRE_USUARIO = p_usuario;
  END IF;
  CALL registrar('Usuario', p_opcion, NULL, concat_ws(' ', p_usuario, p_nombre_completo));
END //

CREATE PROCEDURE setMovimiento(p_cod INT, p_descripcion VARCHAR(50), p_compra_venta VARCHAR(1), p_vigente BOOLEAN,
  p_contexto VARCHAR(20))
BEGIN
  DECLARE v_original VARCHAR(1000);
  IF p_contexto = 'Insertar' THEN
    INSERT INTO MOVIMIENTOS (DESCRIPCION, COMPRA_VENTA, VIGENTE) VALUES (p_descripcion, p_compra_venta, p_vigente);
  ELSE
    SELECT DESCRIPCION INTO v_original FROM MOVIMIENTOS WHERE COD_MOVIMIENTO = p_cod;
    UPDATE MOVIMIENTOS SET DESCRIPCION = p_descripcion, COMPRA_VENTA = p_compra_venta, VIGENTE = p_vigente
    WHERE COD_MOVIMIENTO = p_cod;
  END IF;
  CALL registrar('Tipo de Movimiento', p_contexto, v_original, p_descripcion);
END //

-- Parameter names as the program sends them by name (BD_Historial.setAdjunto); columns are
-- always written with their table's alias.
CREATE PROCEDURE setHistorial(COD_HISTORIAL INT, DESCRIPCION_MOVIMIENTO VARCHAR(50), PATENTE VARCHAR(6), FECHA DATE,
  KILOMETRAJE INT, NETO INT, IVA INT, TOTAL INT, OBSERVACION VARCHAR(200), RAZON_SOCIAL_PROVEEDOR VARCHAR(100),
  RUT_PROVEEDOR INT, DV_PROVEEDOR VARCHAR(1), DIRECCION_PROVEEDOR VARCHAR(100), VIGENTE BOOLEAN, opcion VARCHAR(20))
BEGIN
  DECLARE v_movimiento, v_vehiculo INT;
  SELECT m.COD_MOVIMIENTO INTO v_movimiento FROM MOVIMIENTOS m WHERE m.DESCRIPCION = DESCRIPCION_MOVIMIENTO LIMIT 1;
  SELECT v.COD_VEHICULO INTO v_vehiculo FROM VEHICULO v WHERE v.PATENTE = PATENTE LIMIT 1;
  IF opcion = 'Insertar' THEN
    INSERT INTO HISTORIAL (COD_MOVIMIENTO, COD_VEHICULO, FECHA, FECHA_INGRESO, KILOMETRAJE, NETO, IVA, TOTAL,
      OBSERVACION, RAZON_SOCIAL_PROVEEDOR, RUT_PROVEEDOR, DV_PROVEEDOR, DIRECCION_PROVEEDOR, VIGENTE)
    VALUES (v_movimiento, v_vehiculo, FECHA, now(), KILOMETRAJE, NETO, IVA, TOTAL, OBSERVACION,
      RAZON_SOCIAL_PROVEEDOR, RUT_PROVEEDOR, DV_PROVEEDOR, DIRECCION_PROVEEDOR, VIGENTE);
    SET COD_HISTORIAL = LAST_INSERT_ID();
  ELSEIF opcion = 'Anular' THEN
    UPDATE HISTORIAL h SET h.VIGENTE = 0 WHERE h.COD_HISTORIAL = COD_HISTORIAL;
  ELSE
    UPDATE HISTORIAL h SET h.COD_MOVIMIENTO = v_movimiento, h.COD_VEHICULO = v_vehiculo, h.FECHA = FECHA,
      h.KILOMETRAJE = KILOMETRAJE, h.NETO = NETO, h.IVA = IVA, h.TOTAL = TOTAL, h.OBSERVACION = OBSERVACION,
      h.RAZON_SOCIAL_PROVEEDOR = RAZON_SOCIAL_PROVEEDOR, h.RUT_PROVEEDOR = RUT_PROVEEDOR,
      h.DV_PROVEEDOR = DV_PROVEEDOR, h.DIRECCION_PROVEEDOR = DIRECCION_PROVEEDOR, h.VIGENTE = VIGENTE
    WHERE h.COD_HISTORIAL = COD_HISTORIAL;
    DELETE FROM DETALLE_HISTORIAL WHERE DETALLE_HISTORIAL.COD_HISTORIAL = COD_HISTORIAL;
  END IF;
  CALL registrar('Historial', opcion, NULL, concat_ws(' ', COD_HISTORIAL, DESCRIPCION_MOVIMIENTO, PATENTE, TOTAL));
  IF opcion <> 'Anular' THEN
    SELECT COD_HISTORIAL;
  END IF;
END //

-- A new attachment has no ID; an ID with no movement deletes the attachment; otherwise it is
-- replaced.
CREATE PROCEDURE setAdjunto(ID_ADJUNTO INT, COD_HISTORIAL INT, NOMBRE_ARCHIVO VARCHAR(200), EXTENSION_ARCHIVO VARCHAR(20),
  ARCHIVO LONGBLOB)
BEGIN
  IF ID_ADJUNTO IS NULL THEN
    INSERT INTO ADJUNTO (COD_HISTORIAL, NOMBRE_ARCHIVO, EXTENSION_ARCHIVO, ARCHIVO, FECHA)
    VALUES (COD_HISTORIAL, NOMBRE_ARCHIVO, EXTENSION_ARCHIVO, ARCHIVO, now());
    CALL registrar('Adjunto', 'Insertar', NULL, concat(NOMBRE_ARCHIVO, EXTENSION_ARCHIVO));
  ELSEIF COD_HISTORIAL IS NULL THEN
    DELETE FROM ADJUNTO WHERE ADJUNTO.ID_ADJUNTO = ID_ADJUNTO;
    CALL registrar('Adjunto', 'Eliminar', ID_ADJUNTO, NULL);
  ELSE
    UPDATE ADJUNTO a SET a.NOMBRE_ARCHIVO = NOMBRE_ARCHIVO, a.EXTENSION_ARCHIVO = EXTENSION_ARCHIVO,
      a.ARCHIVO = ARCHIVO, a.FECHA = now() WHERE a.ID_ADJUNTO = ID_ADJUNTO;
    CALL registrar('Adjunto', 'Actualizar', ID_ADJUNTO, concat(NOMBRE_ARCHIVO, EXTENSION_ARCHIVO));
  END IF;
END //

CREATE PROCEDURE setDetalleHistorial(p_cod_historial INT, p_descripcion VARCHAR(200), p_cantidad SMALLINT, p_valor INT)
BEGIN
  INSERT INTO DETALLE_HISTORIAL (COD_HISTORIAL, DESCRIPCION, CANTIDAD, VALOR)
  VALUES (p_cod_historial, p_descripcion, p_cantidad, p_valor);
END //

CREATE PROCEDURE getEstadistica(p_patente VARCHAR(6))
BEGIN
  SELECT v.PATENTE AS `Patente`,
         (SELECT count(*) FROM ORDEN_COMBUSTIBLE o WHERE o.COD_VEHICULO = v.COD_VEHICULO AND o.ANULADA = 0 AND o.LITROS IS NOT NULL) AS `Órdenes de Combustible`,
         (SELECT ifnull(sum(o.LITROS), 0) FROM ORDEN_COMBUSTIBLE o WHERE o.COD_VEHICULO = v.COD_VEHICULO AND o.ANULADA = 0) AS `Litros`,
         (SELECT CAST(ifnull(sum(round(o.LITROS * o.PRECIO_UNITARIO)), 0) AS DECIMAL(12,0)) FROM ORDEN_COMBUSTIBLE o WHERE o.COD_VEHICULO = v.COD_VEHICULO AND o.ANULADA = 0) AS `Gasto Combustible`,
         (SELECT ifnull(max(o.KILOMETRAJE) - min(o.KILOMETRAJE), 0) FROM ORDEN_COMBUSTIBLE o WHERE o.COD_VEHICULO = v.COD_VEHICULO AND o.ANULADA = 0 AND o.LITROS IS NOT NULL) AS `Kilómetros Recorridos`,
         (SELECT ifnull(sum(h.TOTAL), 0) FROM HISTORIAL h, MOVIMIENTOS m WHERE h.COD_MOVIMIENTO = m.COD_MOVIMIENTO AND h.COD_VEHICULO = v.COD_VEHICULO AND h.VIGENTE = 1 AND m.COMPRA_VENTA = 'C') AS `Gastos`,
         (SELECT ifnull(sum(h.TOTAL), 0) FROM HISTORIAL h, MOVIMIENTOS m WHERE h.COD_MOVIMIENTO = m.COD_MOVIMIENTO AND h.COD_VEHICULO = v.COD_VEHICULO AND h.VIGENTE = 1 AND m.COMPRA_VENTA = 'V') AS `Ingresos`
  FROM VEHICULO v WHERE v.PATENTE = p_patente;
END //

-- Companies and addresses belong to the purchasing system (database compras).
CREATE PROCEDURE sincroEmpresa()
BEGIN
  INSERT INTO EMPRESA (COD_EMPRESA, RUT, DV, GIRO, RAZON_SOCIAL, DIRECCION_FACTURACION, NOMBRE_FANTASIA, VIGENTE,
    TELEFONO, CONTACTO, LOGO)
  SELECT c.COD_EMPRESA, c.RUT, c.DV, c.GIRO, c.RAZON_SOCIAL, c.DIRECCION_FACTURACION, c.NOMBRE_FANTASIA, c.VIGENTE,
    c.TELEFONO, c.CONTACTO, c.LOGO FROM compras.EMPRESA c
  ON DUPLICATE KEY UPDATE RUT = c.RUT, DV = c.DV, GIRO = c.GIRO, RAZON_SOCIAL = c.RAZON_SOCIAL,
    DIRECCION_FACTURACION = c.DIRECCION_FACTURACION, NOMBRE_FANTASIA = c.NOMBRE_FANTASIA, VIGENTE = c.VIGENTE,
    TELEFONO = c.TELEFONO, CONTACTO = c.CONTACTO, LOGO = c.LOGO;
  CALL registrar('Empresa', 'Sincronizar', NULL, (SELECT count(*) FROM compras.EMPRESA));
END //

CREATE PROCEDURE sincroDireccion()
BEGIN
  INSERT INTO DIRECCION (COD_DIRECCION, COD_EMPRESA, COD_COMUNA, CIUDAD, DIRECCION, REFERENCIA, TELEFONO1, TELEFONO2,
    FAX, CONTACTO, EMAIL, CASILLA, HORARIO, GPS, VIGENTE)
  SELECT c.COD_DIRECCION, c.COD_EMPRESA, c.COD_COMUNA, c.CIUDAD, c.DIRECCION, c.REFERENCIA, c.TELEFONO1, c.TELEFONO2,
    c.FAX, c.CONTACTO, c.EMAIL, c.CASILLA, c.HORARIO, c.GPS, c.VIGENTE FROM compras.DIRECCION c
  ON DUPLICATE KEY UPDATE COD_EMPRESA = c.COD_EMPRESA, COD_COMUNA = c.COD_COMUNA, CIUDAD = c.CIUDAD,
    DIRECCION = c.DIRECCION, REFERENCIA = c.REFERENCIA, TELEFONO1 = c.TELEFONO1, TELEFONO2 = c.TELEFONO2,
    FAX = c.FAX, CONTACTO = c.CONTACTO, EMAIL = c.EMAIL, CASILLA = c.CASILLA, HORARIO = c.HORARIO, GPS = c.GPS,
    VIGENTE = c.VIGENTE;
  CALL registrar('Dirección', 'Sincronizar', NULL, (SELECT count(*) FROM compras.DIRECCION));
END //

DELIMITER ;

-- ------------------------------------------------------------------ administrator login

DROP USER IF EXISTS 'admin'@'%';
CREATE USER 'admin'@'%' IDENTIFIED BY 'Flota.2010';
GRANT SELECT, INSERT, UPDATE, DELETE, EXECUTE ON flota.* TO 'admin'@'%';
INSERT INTO USUARIO (NOMBRE_USUARIO, NOMBRE_COMPLETO, TELEFONO, JEFE, ADMINISTRADOR) VALUES ('admin', 'Administrador', '', 0, 1);
