-- Esquema de la base de datos de la API de Salesforce (PostgreSQL).

create table integraciones (
	n_sec bigserial primary key,
	objeto text not null,
	datos jsonb not null,
	estado text not null default 'PEN',
	fecha timestamp,
	observaciones text
);
