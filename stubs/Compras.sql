-- Stand-in for the purchasing system's database: a few companies (one with a small logo) and
-- their addresses, which Flota's sincroEmpresa and sincroDireccion copy. Load as root before
-- db/Flota.sql:  mariadb < stubs/Compras.sql
DROP DATABASE IF EXISTS compras;
CREATE DATABASE compras CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE compras;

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

INSERT INTO EMPRESA VALUES
 (1, 76543210, '3', 'Transporte de carga', 'Transportes Ejemplo S.A.', 'Av. Libertador 1000, Santiago',
  'Transportes Ejemplo', 1, '22 555 1000', 'Gerencia',
  X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000164944415478DA6350705840126218D530AA61F86A000099F90010A37A72560000000049454E44AE426082'),
 (2, 77111222, '6', 'Arriendo de vehículos', 'Arriendos del Sur Ltda.', 'Calle Prat 250, Concepción',
  'Arriendos del Sur', 1, '41 222 3300', 'Operaciones', NULL),
 (3, 78999000, 'K', 'Distribución', 'Distribuidora Norte SpA', 'Av. Grecia 80, Antofagasta',
  'Distribuidora Norte', 1, '55 244 1100', 'Logística', NULL);

INSERT INTO DIRECCION VALUES
 (1, 1, 13101, 'Santiago', 'Av. Libertador 1000', 'Casa matriz', '22 555 1000', NULL, NULL, 'Portería', NULL, NULL, '08:00-18:00', NULL, 1),
 (2, 1, 13119, 'Santiago', 'Camino a Melipilla 9000', 'Bodega', '22 555 1001', NULL, NULL, 'Bodega', NULL, NULL, '08:00-20:00', NULL, 1),
 (3, 2, 8101, 'Concepción', 'Calle Prat 250', NULL, '41 222 3300', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
 (4, 3, 2101, 'Antofagasta', 'Av. Grecia 80', NULL, '55 244 1100', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1);
