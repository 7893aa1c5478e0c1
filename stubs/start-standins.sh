#!/usr/bin/env bash
# Starts the stand-ins that have been built (SQL Server, web services, the queue server and the DSM responder) on
# 127.0.0.1 and waits until they listen.
# Usage: source stubs/start-standins.sh  (from the repository root); STANDIN_PIDS holds their process ids.
STANDIN_DATA=${STANDIN_DATA:-run}
STANDIN_PIDS=""
mkdir -p "$STANDIN_DATA/sql" "$STANDIN_DATA/web"
wait_port() { for _ in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.2; done; echo "stand-in on port $1 did not start" >&2; return 1; }
wait_log() { for _ in $(seq 1 100); do grep -qs "$2" "$1" && return 0; sleep 0.2; done; }
if [ -f stubs/SqlServer/bin/SqlServer.dll ]; then
  dotnet stubs/SqlServer/bin/SqlServer.dll --port 14330 --data "$STANDIN_DATA/sql" --schema DataAccess/sql/ObdaNex.sql > "$STANDIN_DATA/sql.log" 2>&1 &
  STANDIN_PIDS="$STANDIN_PIDS $!"; wait_port 14330
fi
if [ -f stubs/WebServices/bin/WebServices.dll ]; then
  dotnet stubs/WebServices/bin/WebServices.dll --port 18080 --data "$STANDIN_DATA/web" > "$STANDIN_DATA/web.log" 2>&1 &
  # Its "listening" line, not the port: a connection while HttpListener.Start runs kills it (ArgumentNullException).
  STANDIN_PIDS="$STANDIN_PIDS $!"; wait_log "$STANDIN_DATA/web.log" "WebServices listening"
fi
if [ -x /usr/lib/rabbitmq/bin/rabbitmq-server ] && [ -f bin/Debug/DsmResponder.exe ]; then
  # The queue server (RabbitMQ, which Mono's System.Messaging uses), all its files under $STANDIN_DATA/queue.
  q=$(realpath "$STANDIN_DATA")/queue; mkdir -p "$q"
  ERL_EPMD_ADDRESS=127.0.0.1 epmd > "$STANDIN_DATA/epmd.log" 2>&1 &
  STANDIN_PIDS="$STANDIN_PIDS $!"
  HOME=$q RABBITMQ_NODENAME=rabbit@localhost RABBITMQ_NODE_IP_ADDRESS=127.0.0.1 ERL_EPMD_ADDRESS=127.0.0.1 \
    RABBITMQ_MNESIA_BASE=$q/mnesia RABBITMQ_LOG_BASE=$q/log /usr/lib/rabbitmq/bin/rabbitmq-server > "$STANDIN_DATA/queue.log" 2>&1 &
  STANDIN_PIDS="$STANDIN_PIDS $!"; wait_port 5672
  # The DSM responder serves the technician's folder of the program started next to it (the stand-ins' own when unset).
  XDG_CONFIG_HOME=${XDG_CONFIG_HOME:-$(realpath "$STANDIN_DATA")/xdg} mono bin/Debug/DsmResponder.exe "$STANDIN_DATA/web/files" > "$STANDIN_DATA/dsm.log" 2>&1 &
  STANDIN_PIDS="$STANDIN_PIDS $!"; wait_log "$STANDIN_DATA/dsm.log" "DSM responder on"
fi
